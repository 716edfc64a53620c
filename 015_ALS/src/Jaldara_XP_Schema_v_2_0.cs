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
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlRootAttribute("JaldaRaXP", Namespace="", IsNullable=false)]
public class TJaldaRaXP {
    
    private TProjectProperties projectPropertiesField;
    
    private TBuildings buildingsField;
    
    private TWalls wallsField;
    
    private TWindows windowsField;
    
    private TDoors doorsField;
    
    private TRoombooks roombooksField;
    
    private TObjects objectsField;
    
    private TObjects lightsField;
    
    private TColumns columnsField;
    
    private TBeams beamsField;
    
    private TSlabs slabsField;
    
    private TStairs stairsField;
    
    private TRoofs roofsField;
    
    private TLedLightings ledLightingsField;
    
    private TText3Ds text3DsField;
    
    private TCorpuses corpusesField;
    
    private TElectrics electricsField;
    
    private TWorktops worktopsField;
    
    private TMouldings mouldingsField;
    
    private TMaterials materialsField;
    
    private TPrintQueueData printQueueDataField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TProjectProperties ProjectProperties {
        get {
            return this.projectPropertiesField;
        }
        set {
            this.projectPropertiesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TBuildings Buildings {
        get {
            return this.buildingsField;
        }
        set {
            this.buildingsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TWalls Walls {
        get {
            return this.wallsField;
        }
        set {
            this.wallsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TWindows Windows {
        get {
            return this.windowsField;
        }
        set {
            this.windowsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TDoors Doors {
        get {
            return this.doorsField;
        }
        set {
            this.doorsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TRoombooks Roombooks {
        get {
            return this.roombooksField;
        }
        set {
            this.roombooksField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TObjects Objects {
        get {
            return this.objectsField;
        }
        set {
            this.objectsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TObjects Lights {
        get {
            return this.lightsField;
        }
        set {
            this.lightsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TColumns Columns {
        get {
            return this.columnsField;
        }
        set {
            this.columnsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TBeams Beams {
        get {
            return this.beamsField;
        }
        set {
            this.beamsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TSlabs Slabs {
        get {
            return this.slabsField;
        }
        set {
            this.slabsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TStairs Stairs {
        get {
            return this.stairsField;
        }
        set {
            this.stairsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TRoofs Roofs {
        get {
            return this.roofsField;
        }
        set {
            this.roofsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TLedLightings LedLightings {
        get {
            return this.ledLightingsField;
        }
        set {
            this.ledLightingsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TText3Ds Text3Ds {
        get {
            return this.text3DsField;
        }
        set {
            this.text3DsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TCorpuses Corpuses {
        get {
            return this.corpusesField;
        }
        set {
            this.corpusesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TElectrics Electrics {
        get {
            return this.electricsField;
        }
        set {
            this.electricsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TWorktops Worktops {
        get {
            return this.worktopsField;
        }
        set {
            this.worktopsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TMouldings Mouldings {
        get {
            return this.mouldingsField;
        }
        set {
            this.mouldingsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TMaterials Materials {
        get {
            return this.materialsField;
        }
        set {
            this.materialsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TPrintQueueData PrintQueueData {
        get {
            return this.printQueueDataField;
        }
        set {
            this.printQueueDataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TWindows {
    
    private TxpWindow[] windowField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Window", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpWindow[] Window {
        get {
            return this.windowField;
        }
        set {
            this.windowField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TDoors {
    
    private TxpDoor[] doorField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Door", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpDoor[] Door {
        get {
            return this.doorField;
        }
        set {
            this.doorField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TRoombooks {
    
    private TxpRoombook[] roomBookField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RoomBook", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpRoombook[] RoomBook {
        get {
            return this.roomBookField;
        }
        set {
            this.roomBookField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TObjects {
    
    private TxpObject[] objectField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Object", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpObject[] Object {
        get {
            return this.objectField;
        }
        set {
            this.objectField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TColumns {
    
    private TxpColumn[] columnField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Column", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpColumn[] Column {
        get {
            return this.columnField;
        }
        set {
            this.columnField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TBeams {
    
    private TxpBeam[] beamField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Beam", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpBeam[] Beam {
        get {
            return this.beamField;
        }
        set {
            this.beamField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TSlabs {
    
    private TxpSlab[] slabField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Slab", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpSlab[] Slab {
        get {
            return this.slabField;
        }
        set {
            this.slabField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TStairs {
    
    private TxpStair[] stairField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Stair", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpStair[] Stair {
        get {
            return this.stairField;
        }
        set {
            this.stairField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TRoofs {
    
    private TxpRoof[] roofField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Roof", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpRoof[] Roof {
        get {
            return this.roofField;
        }
        set {
            this.roofField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TLedLightings {
    
    private TxpLedLighting[] ledLightingField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("LedLighting", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpLedLighting[] LedLighting {
        get {
            return this.ledLightingField;
        }
        set {
            this.ledLightingField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TText3Ds {
    
    private TxpText3D[] text3DField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text3D", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpText3D[] Text3D {
        get {
            return this.text3DField;
        }
        set {
            this.text3DField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TCorpuses {
    
    private TxpCorpus[] corpusField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Corpus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpCorpus[] Corpus {
        get {
            return this.corpusField;
        }
        set {
            this.corpusField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TElectrics {
    
    private TxpElectric[] electricalField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Electrical", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpElectric[] Electrical {
        get {
            return this.electricalField;
        }
        set {
            this.electricalField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TWorktops {
    
    private TxpWorktop[] worktopField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Worktop", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpWorktop[] Worktop {
        get {
            return this.worktopField;
        }
        set {
            this.worktopField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TMouldings {
    
    private TxpMoulding[] mouldingField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Moulding", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpMoulding[] Moulding {
        get {
            return this.mouldingField;
        }
        set {
            this.mouldingField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TMaterials {
    
    private TxpMaterial[] materialField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Material", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpMaterial[] Material {
        get {
            return this.materialField;
        }
        set {
            this.materialField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TPrintQueueData {
    
    private TxpPrintQueueItem[] printQueueItemField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PrintQueueItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpPrintQueueItem[] PrintQueueItem {
        get {
            return this.printQueueItemField;
        }
        set {
            this.printQueueItemField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TWallLaminates {
    
    private TxpWallLaminate[] wallLaminateField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("WallLaminate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpWallLaminate[] WallLaminate {
        get {
            return this.wallLaminateField;
        }
        set {
            this.wallLaminateField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TSlabLaminates {
    
    private TxpSlabLaminate[] slabLaminateField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SlabLaminate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpSlabLaminate[] SlabLaminate {
        get {
            return this.slabLaminateField;
        }
        set {
            this.slabLaminateField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TRoomAreaItems {
    
    private TxpRoomAreaItem[] areaField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Area", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpRoomAreaItem[] Area {
        get {
            return this.areaField;
        }
        set {
            this.areaField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TWorktopSegment {
    
    private TxpWorktopSegment[] segmentField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Segment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpWorktopSegment[] Segment {
        get {
            return this.segmentField;
        }
        set {
            this.segmentField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TProjectProperties {
    
    private TUserParams userParamsField;
    
    private TLocation locationField;
    
    private string architectCompanyNameField;
    
    private string architectAddressField;
    
    private string clientNameField;
    
    private string clientAddressField;
    
    private string projectNumberField;
    
    private string statusField;
    
    private string endDateField;
    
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
    public TLocation Location {
        get {
            return this.locationField;
        }
        set {
            this.locationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ArchitectCompanyName {
        get {
            return this.architectCompanyNameField;
        }
        set {
            this.architectCompanyNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ArchitectAddress {
        get {
            return this.architectAddressField;
        }
        set {
            this.architectAddressField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClientName {
        get {
            return this.clientNameField;
        }
        set {
            this.clientNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClientAddress {
        get {
            return this.clientAddressField;
        }
        set {
            this.clientAddressField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProjectNumber {
        get {
            return this.projectNumberField;
        }
        set {
            this.projectNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EndDate {
        get {
            return this.endDateField;
        }
        set {
            this.endDateField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TLocation {
    
    private string locationField;
    
    private string zipcodeOrPostalCodeField;
    
    private string descriptionField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Location {
        get {
            return this.locationField;
        }
        set {
            this.locationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ZipcodeOrPostalCode {
        get {
            return this.zipcodeOrPostalCodeField;
        }
        set {
            this.zipcodeOrPostalCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TUserParams {
    
    private TxpUserParam[] userParamField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UserParam", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpUserParam[] UserParam {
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpUserParam {
    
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
public class TGeneralParams {
    
    private TPropertySets propertySetsField;
    
    private TAttributes attributesField;
    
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
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TAttributes Attributes {
        get {
            return this.attributesField;
        }
        set {
            this.attributesField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TAttributes {
    
    private int buildingIDField;
    
    private bool buildingIDFieldSpecified;
    
    private int floorIndexField;
    
    private bool floorIndexFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int BuildingID {
        get {
            return this.buildingIDField;
        }
        set {
            this.buildingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BuildingIDSpecified {
        get {
            return this.buildingIDFieldSpecified;
        }
        set {
            this.buildingIDFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int FloorIndex {
        get {
            return this.floorIndexField;
        }
        set {
            this.floorIndexField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FloorIndexSpecified {
        get {
            return this.floorIndexFieldSpecified;
        }
        set {
            this.floorIndexFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TPropertySets {
    
    private TxpPropertySet[] property_SetField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Property_Set", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpPropertySet[] Property_Set {
        get {
            return this.property_SetField;
        }
        set {
            this.property_SetField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpPropertySet {
    
    private TProperties propertiesField;
    
    private string nameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TProperties Properties {
        get {
            return this.propertiesField;
        }
        set {
            this.propertiesField = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TProperties {
    
    private TxpProperty[] propertyField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Property", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpProperty[] Property {
        get {
            return this.propertyField;
        }
        set {
            this.propertyField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpProperty {
    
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
public class TGenObjProperties {
    
    private TxpVector profileParametersVectorField;
    
    private double widthField;
    
    private bool widthFieldSpecified;
    
    private double depthField;
    
    private bool depthFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpVector ProfileParametersVector {
        get {
            return this.profileParametersVectorField;
        }
        set {
            this.profileParametersVectorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified {
        get {
            return this.widthFieldSpecified;
        }
        set {
            this.widthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Depth {
        get {
            return this.depthField;
        }
        set {
            this.depthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthSpecified {
        get {
            return this.depthFieldSpecified;
        }
        set {
            this.depthFieldSpecified = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpWindow {
    
    private TGeneralParams generalParamsField;
    
    private TUserParams userParamsField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private string numberingField;
    
    private string visibleNameField;
    
    private bool makeHoleOnlyField;
    
    private bool makeHoleOnlyFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    private double frameWidthField;
    
    private bool frameWidthFieldSpecified;
    
    private double frameThickField;
    
    private bool frameThickFieldSpecified;
    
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Numbering {
        get {
            return this.numberingField;
        }
        set {
            this.numberingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string VisibleName {
        get {
            return this.visibleNameField;
        }
        set {
            this.visibleNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MakeHoleOnly {
        get {
            return this.makeHoleOnlyField;
        }
        set {
            this.makeHoleOnlyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MakeHoleOnlySpecified {
        get {
            return this.makeHoleOnlyFieldSpecified;
        }
        set {
            this.makeHoleOnlyFieldSpecified = value;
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
    public double FrameWidth {
        get {
            return this.frameWidthField;
        }
        set {
            this.frameWidthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FrameWidthSpecified {
        get {
            return this.frameWidthFieldSpecified;
        }
        set {
            this.frameWidthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double FrameThick {
        get {
            return this.frameThickField;
        }
        set {
            this.frameThickField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FrameThickSpecified {
        get {
            return this.frameThickFieldSpecified;
        }
        set {
            this.frameThickFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpDoor {
    
    private TGeneralParams generalParamsField;
    
    private TUserParams userParamsField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private string numberingField;
    
    private string visibleNameField;
    
    private bool makeHoleOnlyField;
    
    private bool makeHoleOnlyFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    private double frameWidthField;
    
    private bool frameWidthFieldSpecified;
    
    private double frameThickField;
    
    private bool frameThickFieldSpecified;
    
    private string extMaterialField;
    
    private string intMaterialField;
    
    private string innerMaterialField;
    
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Numbering {
        get {
            return this.numberingField;
        }
        set {
            this.numberingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string VisibleName {
        get {
            return this.visibleNameField;
        }
        set {
            this.visibleNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MakeHoleOnly {
        get {
            return this.makeHoleOnlyField;
        }
        set {
            this.makeHoleOnlyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MakeHoleOnlySpecified {
        get {
            return this.makeHoleOnlyFieldSpecified;
        }
        set {
            this.makeHoleOnlyFieldSpecified = value;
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
    public double FrameWidth {
        get {
            return this.frameWidthField;
        }
        set {
            this.frameWidthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FrameWidthSpecified {
        get {
            return this.frameWidthFieldSpecified;
        }
        set {
            this.frameWidthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double FrameThick {
        get {
            return this.frameThickField;
        }
        set {
            this.frameThickField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FrameThickSpecified {
        get {
            return this.frameThickFieldSpecified;
        }
        set {
            this.frameThickFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExtMaterial {
        get {
            return this.extMaterialField;
        }
        set {
            this.extMaterialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IntMaterial {
        get {
            return this.intMaterialField;
        }
        set {
            this.intMaterialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InnerMaterial {
        get {
            return this.innerMaterialField;
        }
        set {
            this.innerMaterialField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpRoombook {
    
    private TGeneralParams generalParamsField;
    
    private TUserParams userParamsField;
    
    private TRoomAreaItems room_Square_FootageField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private string roomNameField;
    
    private int roomNumberField;
    
    private bool roomNumberFieldSpecified;
    
    private double areaField;
    
    private bool areaFieldSpecified;
    
    private double perimeterField;
    
    private bool perimeterFieldSpecified;
    
    private string proofFormulaCalculationField;
    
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
    public TRoomAreaItems Room_Square_Footage {
        get {
            return this.room_Square_FootageField;
        }
        set {
            this.room_Square_FootageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomName {
        get {
            return this.roomNameField;
        }
        set {
            this.roomNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int RoomNumber {
        get {
            return this.roomNumberField;
        }
        set {
            this.roomNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RoomNumberSpecified {
        get {
            return this.roomNumberFieldSpecified;
        }
        set {
            this.roomNumberFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Area {
        get {
            return this.areaField;
        }
        set {
            this.areaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AreaSpecified {
        get {
            return this.areaFieldSpecified;
        }
        set {
            this.areaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Perimeter {
        get {
            return this.perimeterField;
        }
        set {
            this.perimeterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PerimeterSpecified {
        get {
            return this.perimeterFieldSpecified;
        }
        set {
            this.perimeterFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProofFormulaCalculation {
        get {
            return this.proofFormulaCalculationField;
        }
        set {
            this.proofFormulaCalculationField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpRoomAreaItem {
    
    private string nameField;
    
    private double areaField;
    
    private bool areaFieldSpecified;
    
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
    public double Area {
        get {
            return this.areaField;
        }
        set {
            this.areaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AreaSpecified {
        get {
            return this.areaFieldSpecified;
        }
        set {
            this.areaFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpObject {
    
    private TGeneralParams generalParamsField;
    
    private TGenObjProperties genObjPropertiesField;
    
    private TUserParams userParamsField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private string nameField;
    
    private bool isLightField;
    
    private bool isLightFieldSpecified;
    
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
    public TGenObjProperties GenObjProperties {
        get {
            return this.genObjPropertiesField;
        }
        set {
            this.genObjPropertiesField = value;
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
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
    public bool isLight {
        get {
            return this.isLightField;
        }
        set {
            this.isLightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isLightSpecified {
        get {
            return this.isLightFieldSpecified;
        }
        set {
            this.isLightFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpColumn {
    
    private double widthField;
    
    private bool widthFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    private double lengthField;
    
    private bool lengthFieldSpecified;
    
    private TGeneralParams generalParamsField;
    
    private TGenObjProperties genObjPropertiesField;
    
    private TUserParams userParamsField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private string nameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified {
        get {
            return this.widthFieldSpecified;
        }
        set {
            this.widthFieldSpecified = value;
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
    public double Length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified {
        get {
            return this.lengthFieldSpecified;
        }
        set {
            this.lengthFieldSpecified = value;
        }
    }
    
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
    public TGenObjProperties GenObjProperties {
        get {
            return this.genObjPropertiesField;
        }
        set {
            this.genObjPropertiesField = value;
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpBeam {
    
    private TGeneralParams generalParamsField;
    
    private TGenObjProperties genObjPropertiesField;
    
    private TUserParams userParamsField;
    
    private TxpProfile profileField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private string nameField;
    
    private double lengthField;
    
    private bool lengthFieldSpecified;
    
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
    public TGenObjProperties GenObjProperties {
        get {
            return this.genObjPropertiesField;
        }
        set {
            this.genObjPropertiesField = value;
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
    public TxpProfile Profile {
        get {
            return this.profileField;
        }
        set {
            this.profileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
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
    public double Length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified {
        get {
            return this.lengthFieldSpecified;
        }
        set {
            this.lengthFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpStair {
    
    private double sWidthField;
    
    private bool sWidthFieldSpecified;
    
    private double sHeightField;
    
    private bool sHeightFieldSpecified;
    
    private TGeneralParams generalParamsField;
    
    private TUserParams userParamsField;
    
    private TSteps stepsField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private string setNameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double sWidth {
        get {
            return this.sWidthField;
        }
        set {
            this.sWidthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sWidthSpecified {
        get {
            return this.sWidthFieldSpecified;
        }
        set {
            this.sWidthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double sHeight {
        get {
            return this.sHeightField;
        }
        set {
            this.sHeightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sHeightSpecified {
        get {
            return this.sHeightFieldSpecified;
        }
        set {
            this.sHeightFieldSpecified = value;
        }
    }
    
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
    public TSteps Steps {
        get {
            return this.stepsField;
        }
        set {
            this.stepsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TSteps {
    
    private TxpStep[] stepField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Step", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpStep[] Step {
        get {
            return this.stepField;
        }
        set {
            this.stepField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpSlab {
    
    private TGeneralParams generalParamsField;
    
    private TUserParams userParamsField;
    
    private TSlabLaminates laminatesField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private int actLaminateField;
    
    private bool actLaminateFieldSpecified;
    
    private string topMaterialField;
    
    private string bottomMaterialField;
    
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
    public TSlabLaminates Laminates {
        get {
            return this.laminatesField;
        }
        set {
            this.laminatesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ActLaminate {
        get {
            return this.actLaminateField;
        }
        set {
            this.actLaminateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActLaminateSpecified {
        get {
            return this.actLaminateFieldSpecified;
        }
        set {
            this.actLaminateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TopMaterial {
        get {
            return this.topMaterialField;
        }
        set {
            this.topMaterialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BottomMaterial {
        get {
            return this.bottomMaterialField;
        }
        set {
            this.bottomMaterialField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpSlabLaminate {
    
    private string sideMaterialField;
    
    private double bruttoAreaField;
    
    private bool bruttoAreaFieldSpecified;
    
    private double nettoAreaField;
    
    private bool nettoAreaFieldSpecified;
    
    private double bruttoVolumeField;
    
    private bool bruttoVolumeFieldSpecified;
    
    private double nettoVolumeField;
    
    private bool nettoVolumeFieldSpecified;
    
    private string nameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SideMaterial {
        get {
            return this.sideMaterialField;
        }
        set {
            this.sideMaterialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double BruttoArea {
        get {
            return this.bruttoAreaField;
        }
        set {
            this.bruttoAreaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BruttoAreaSpecified {
        get {
            return this.bruttoAreaFieldSpecified;
        }
        set {
            this.bruttoAreaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double NettoArea {
        get {
            return this.nettoAreaField;
        }
        set {
            this.nettoAreaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NettoAreaSpecified {
        get {
            return this.nettoAreaFieldSpecified;
        }
        set {
            this.nettoAreaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double BruttoVolume {
        get {
            return this.bruttoVolumeField;
        }
        set {
            this.bruttoVolumeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BruttoVolumeSpecified {
        get {
            return this.bruttoVolumeFieldSpecified;
        }
        set {
            this.bruttoVolumeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double NettoVolume {
        get {
            return this.nettoVolumeField;
        }
        set {
            this.nettoVolumeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NettoVolumeSpecified {
        get {
            return this.nettoVolumeFieldSpecified;
        }
        set {
            this.nettoVolumeFieldSpecified = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpWallLaminate {
    
    private string materialField;
    
    private double nettoArea1Field;
    
    private bool nettoArea1FieldSpecified;
    
    private double nettoArea2Field;
    
    private bool nettoArea2FieldSpecified;
    
    private double bruttoArea1Field;
    
    private bool bruttoArea1FieldSpecified;
    
    private double bruttoArea2Field;
    
    private bool bruttoArea2FieldSpecified;
    
    private string nameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Material {
        get {
            return this.materialField;
        }
        set {
            this.materialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double NettoArea1 {
        get {
            return this.nettoArea1Field;
        }
        set {
            this.nettoArea1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NettoArea1Specified {
        get {
            return this.nettoArea1FieldSpecified;
        }
        set {
            this.nettoArea1FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double NettoArea2 {
        get {
            return this.nettoArea2Field;
        }
        set {
            this.nettoArea2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NettoArea2Specified {
        get {
            return this.nettoArea2FieldSpecified;
        }
        set {
            this.nettoArea2FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double BruttoArea1 {
        get {
            return this.bruttoArea1Field;
        }
        set {
            this.bruttoArea1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BruttoArea1Specified {
        get {
            return this.bruttoArea1FieldSpecified;
        }
        set {
            this.bruttoArea1FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double BruttoArea2 {
        get {
            return this.bruttoArea2Field;
        }
        set {
            this.bruttoArea2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BruttoArea2Specified {
        get {
            return this.bruttoArea2FieldSpecified;
        }
        set {
            this.bruttoArea2FieldSpecified = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpRoof {
    
    private double totalAreaField;
    
    private bool totalAreaFieldSpecified;
    
    private TGeneralParams generalParamsField;
    
    private TUserParams userParamsField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private string setNameField;
    
    private string internalMaterialField;
    
    private string innerMaterialField;
    
    private string externalMaterialField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double TotalArea {
        get {
            return this.totalAreaField;
        }
        set {
            this.totalAreaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalAreaSpecified {
        get {
            return this.totalAreaFieldSpecified;
        }
        set {
            this.totalAreaFieldSpecified = value;
        }
    }
    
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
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
    public string InternalMaterial {
        get {
            return this.internalMaterialField;
        }
        set {
            this.internalMaterialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InnerMaterial {
        get {
            return this.innerMaterialField;
        }
        set {
            this.innerMaterialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExternalMaterial {
        get {
            return this.externalMaterialField;
        }
        set {
            this.externalMaterialField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TAccessoryGeneralData {
    
    private string nameField;
    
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpLedLighting {
    
    private double widthField;
    
    private bool widthFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    private double lengthField;
    
    private bool lengthFieldSpecified;
    
    private TGeneralParams generalParamsField;
    
    private TAccessoryGeneralData accessoryGeneralDataField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified {
        get {
            return this.widthFieldSpecified;
        }
        set {
            this.widthFieldSpecified = value;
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
    public double Length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified {
        get {
            return this.lengthFieldSpecified;
        }
        set {
            this.lengthFieldSpecified = value;
        }
    }
    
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
    public TAccessoryGeneralData AccessoryGeneralData {
        get {
            return this.accessoryGeneralDataField;
        }
        set {
            this.accessoryGeneralDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpText3D {
    
    private double widthField;
    
    private bool widthFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    private double thicknessField;
    
    private bool thicknessFieldSpecified;
    
    private TGeneralParams generalParamsField;
    
    private TAccessoryGeneralData accessoryGeneralDataField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified {
        get {
            return this.widthFieldSpecified;
        }
        set {
            this.widthFieldSpecified = value;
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
    public double Thickness {
        get {
            return this.thicknessField;
        }
        set {
            this.thicknessField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThicknessSpecified {
        get {
            return this.thicknessFieldSpecified;
        }
        set {
            this.thicknessFieldSpecified = value;
        }
    }
    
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
    public TAccessoryGeneralData AccessoryGeneralData {
        get {
            return this.accessoryGeneralDataField;
        }
        set {
            this.accessoryGeneralDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpCorpus {
    
    private double depthField;
    
    private bool depthFieldSpecified;
    
    private double widthField;
    
    private bool widthFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    private double lengthField;
    
    private bool lengthFieldSpecified;
    
    private TGeneralParams generalParamsField;
    
    private TAccessoryGeneralData accessoryGeneralDataField;
    
    private TCorpusParts partsField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Depth {
        get {
            return this.depthField;
        }
        set {
            this.depthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthSpecified {
        get {
            return this.depthFieldSpecified;
        }
        set {
            this.depthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified {
        get {
            return this.widthFieldSpecified;
        }
        set {
            this.widthFieldSpecified = value;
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
    public double Length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified {
        get {
            return this.lengthFieldSpecified;
        }
        set {
            this.lengthFieldSpecified = value;
        }
    }
    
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
    public TAccessoryGeneralData AccessoryGeneralData {
        get {
            return this.accessoryGeneralDataField;
        }
        set {
            this.accessoryGeneralDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TCorpusParts Parts {
        get {
            return this.partsField;
        }
        set {
            this.partsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TCorpusParts {
    
    private TxpCorpusPart[] partField;
    
    private int countField;
    
    private bool countFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Part", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpCorpusPart[] Part {
        get {
            return this.partField;
        }
        set {
            this.partField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountSpecified {
        get {
            return this.countFieldSpecified;
        }
        set {
            this.countFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpCorpusPart {
    
    private string nameField;
    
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpElectric {
    
    private double depthField;
    
    private bool depthFieldSpecified;
    
    private double widthField;
    
    private bool widthFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    private double lengthField;
    
    private bool lengthFieldSpecified;
    
    private TGeneralParams generalParamsField;
    
    private TAccessoryGeneralData accessoryGeneralDataField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Depth {
        get {
            return this.depthField;
        }
        set {
            this.depthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthSpecified {
        get {
            return this.depthFieldSpecified;
        }
        set {
            this.depthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified {
        get {
            return this.widthFieldSpecified;
        }
        set {
            this.widthFieldSpecified = value;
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
    public double Length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified {
        get {
            return this.lengthFieldSpecified;
        }
        set {
            this.lengthFieldSpecified = value;
        }
    }
    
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
    public TAccessoryGeneralData AccessoryGeneralData {
        get {
            return this.accessoryGeneralDataField;
        }
        set {
            this.accessoryGeneralDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpWorktop {
    
    private double thicknessField;
    
    private bool thicknessFieldSpecified;
    
    private double relativeHeightField;
    
    private bool relativeHeightFieldSpecified;
    
    private TGeneralParams generalParamsField;
    
    private TAccessoryGeneralData accessoryGeneralDataField;
    
    private TWorktopSegment segmentsField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Thickness {
        get {
            return this.thicknessField;
        }
        set {
            this.thicknessField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThicknessSpecified {
        get {
            return this.thicknessFieldSpecified;
        }
        set {
            this.thicknessFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double RelativeHeight {
        get {
            return this.relativeHeightField;
        }
        set {
            this.relativeHeightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RelativeHeightSpecified {
        get {
            return this.relativeHeightFieldSpecified;
        }
        set {
            this.relativeHeightFieldSpecified = value;
        }
    }
    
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
    public TAccessoryGeneralData AccessoryGeneralData {
        get {
            return this.accessoryGeneralDataField;
        }
        set {
            this.accessoryGeneralDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TWorktopSegment Segments {
        get {
            return this.segmentsField;
        }
        set {
            this.segmentsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpWorktopSegment {
    
    private double widthField;
    
    private bool widthFieldSpecified;
    
    private double thicknessField;
    
    private bool thicknessFieldSpecified;
    
    private double lengthField;
    
    private bool lengthFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified {
        get {
            return this.widthFieldSpecified;
        }
        set {
            this.widthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Thickness {
        get {
            return this.thicknessField;
        }
        set {
            this.thicknessField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThicknessSpecified {
        get {
            return this.thicknessFieldSpecified;
        }
        set {
            this.thicknessFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified {
        get {
            return this.lengthFieldSpecified;
        }
        set {
            this.lengthFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpMoulding {
    
    private TGeneralParams generalParamsField;
    
    private TAccessoryGeneralData accessoryGeneralDataField;
    
    private int iDField;
    
    private bool iDFieldSpecified;
    
    private double lengthField;
    
    private bool lengthFieldSpecified;
    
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
    public TAccessoryGeneralData AccessoryGeneralData {
        get {
            return this.accessoryGeneralDataField;
        }
        set {
            this.accessoryGeneralDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDFieldSpecified;
        }
        set {
            this.iDFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified {
        get {
            return this.lengthFieldSpecified;
        }
        set {
            this.lengthFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpMaterial {
    
    private string gUIDField;
    
    private string natNameField;
    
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
    public string NatName {
        get {
            return this.natNameField;
        }
        set {
            this.natNameField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpPrintQueueItem {
    
    private string nameField;
    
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TExternalDB {
    
    
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TDecorations {
    
    
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpArray {
    
    
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpProfile {
    
    private double perimeterField;
    
    private bool perimeterFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Perimeter {
        get {
            return this.perimeterField;
        }
        set {
            this.perimeterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PerimeterSpecified {
        get {
            return this.perimeterFieldSpecified;
        }
        set {
            this.perimeterFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpPoint {
    
    private double xField;
    
    private bool xFieldSpecified;
    
    private double yField;
    
    private bool yFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double x {
        get {
            return this.xField;
        }
        set {
            this.xField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xSpecified {
        get {
            return this.xFieldSpecified;
        }
        set {
            this.xFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double y {
        get {
            return this.yField;
        }
        set {
            this.yField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ySpecified {
        get {
            return this.yFieldSpecified;
        }
        set {
            this.yFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpStaticInfo {
    
    
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpStep {
    
    private double volumeField;
    
    private bool volumeFieldSpecified;
    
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpVector {
    
    private double[] itemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double[] Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

