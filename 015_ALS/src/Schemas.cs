using System;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;


[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlType(Namespace = "http://www.archxp.com")]
public enum buildingTypeEnum
{
    AutomotiveFacility,

    ConventionCenter,

    Courthouse,

    DataCenter,

    DiningBarLoungeOrLeisure,

    DiningCafeteriaFastFood,

    DiningFamily,

    Dormitory,

    ExerciseCenter,

    FireStation,

    Gymnasium,

    HospitalOrHealthcare,

    Hotel,

    Library,

    Manufacturing,

    Motel,

    MotionPictureTheatre,

    MultiFamily,

    Museum,

    Office,

    ParkingGarage,

    Penitentiary,

    PerformingArtsTheater,

    PoliceStation,

    PostOffice,

    ReligiousBuilding,

    Retail,

    SchoolOrUniversity,

    SingleFamily,

    SportsArena,

    TownHall,

    Transportation,

    Unknown,

    Warehouse,

    Workshop,
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlType(Namespace = "http://www.archxp.com")]
public enum projectPhaseEnum
{
    Existing,

    Newconstruction,

    Unknown,
}
