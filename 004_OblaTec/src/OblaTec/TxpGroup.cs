/*
 * Describes a group as an XML type with ID, SetName, Name and Scale attributes and GeneralParams,
 * UserParams, Origin, Hotspots and Items child elements, declared in that order. The numeric
 * attributes ID and Scale each pair with a Specified flag that their setters raise, while the
 * string attributes are simply omitted when null. Each child element is reached through a getter
 * that builds an empty instance on first read. This lets code chain into Origin or Items without
 * null checks, but those elements are then serialized. Nothing in the class links Scale to Origin,
 * Hotspots or Items; it only stores the values.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlType(TypeName="TxpGroup")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpGroup
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="ID", DataType="int")]
        public int __ID;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __IDSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="SetName", DataType="string")]
        public string __SetName;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Name", DataType="string")]
        public string __Name;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Scale", DataType="decimal")]
        public decimal __Scale;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __ScaleSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        public TGeneralParams __GeneralParams;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
        public TUserParams __UserParams;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TxpPoint), ElementName = "Origin", IsNullable = false)]
        public TxpPoint __Origin;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TPoints), ElementName = "Hotspots", IsNullable = false)]
        public TPoints __Hotspots;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TxpArray), ElementName = "Items", IsNullable = false)]
        public TxpArray __Items;

        [XmlIgnore]
        public int ID
        {
            get
            {
                return __ID;
            }
            set
            {
                __ID = value;
                __IDSpecified = true;
            }
        }

        [XmlIgnore]
        public string SetName
        {
            get
            {
                return __SetName;
            }
            set
            {
                __SetName = value;
            }
        }

        [XmlIgnore]
        public string Name
        {
            get
            {
                return __Name;
            }
            set
            {
                __Name = value;
            }
        }

        [XmlIgnore]
        public decimal Scale
        {
            get
            {
                return __Scale;
            }
            set
            {
                __Scale = value;
                // Raising the flag here is what makes an assigned Scale, including 0, reach the
                // output.
                __ScaleSpecified = true;
            }
        }

        [XmlIgnore]
        public TGeneralParams GeneralParams
        {
            get
            {
                if ((__GeneralParams == null)) {
                    __GeneralParams = new TGeneralParams();
                }
                return __GeneralParams;
            }
            set
            {
                __GeneralParams = value;
            }
        }

        [XmlIgnore]
        public TUserParams UserParams
        {
            get
            {
                if ((__UserParams == null)) {
                    __UserParams = new TUserParams();
                }
                return __UserParams;
            }
            set
            {
                __UserParams = value;
            }
        }

        [XmlIgnore]
        public TxpPoint Origin
        {
            get
            {
                // A new TxpPoint stands in for a missing Origin. After this read, the Origin
                // element is serialized even if no coordinate was set.
                if ((__Origin == null)) {
                    __Origin = new TxpPoint();
                }
                return __Origin;
            }
            set
            {
                __Origin = value;
            }
        }

        [XmlIgnore]
        public TPoints Hotspots
        {
            get
            {
                if ((__Hotspots == null)) {
                    __Hotspots = new TPoints();
                }
                return __Hotspots;
            }
            set
            {
                __Hotspots = value;
            }
        }

        [XmlIgnore]
        public TxpArray Items
        {
            get
            {
                // Items is created lazily like the other children. Replacing it through the setter
                // swaps in a different TxpArray reference rather than copying its contents.
                if ((__Items == null)) {
                    __Items = new TxpArray();
                }
                return __Items;
            }
            set
            {
                __Items = value;
            }
        }
    }
}
