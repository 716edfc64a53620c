/*
 * Describes a circle for XML: an optional integer ID, a decimal Radius attribute, a SetName
 * attribute, and child elements for the center point, general parameters and user parameters.
 * Serialization reads and writes the public fields, while the XmlIgnore properties give code
 * access. Setting ID or Radius through a property also raises its Specified flag so that the
 * attribute gets written. The getters of the three child objects build an empty instance when
 * their field is null.
 */
namespace OblaTec
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TxpCircle")]
    public class TxpCircle
    {
        /// <summary>
        /// The ID value is emitted only when __IDSpecified is true; assigning __ID directly leaves
        /// the flag false, and the value is dropped on output.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="ID", DataType="int")]
        public int __ID;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="SetName", DataType="string")]
        public string __SetName;
        /// <summary>
        /// Radius follows the same rule: setting Radius = 0 through the property writes Radius="0",
        /// while never setting it writes no attribute at all.
        /// </summary>
        [XmlAttribute(AttributeName="Radius", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Radius;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __RadiusSpecified;
        [XmlElement(ElementName="GeneralParams", IsNullable=false, Type=typeof(TGeneralParams)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        [XmlElement(ElementName="UserParams", IsNullable=false, Type=typeof(TUserParams)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="CenterPoint", IsNullable=false, Type=typeof(TxpPoint))]
        public TxpPoint __CenterPoint;

        /// <summary>
        /// Reading this getter alone makes the field non-null, so a later serialization emits an
        /// empty CenterPoint element that would otherwise have been left out.
        /// </summary>
        [XmlIgnore]
        public TxpPoint CenterPoint
        {
            get
            {
                if (this.__CenterPoint == null)
                {
                    this.__CenterPoint = new TxpPoint();
                }
                return this.__CenterPoint;
            }
            set
            {
                this.__CenterPoint = value;
            }
        }

        [XmlIgnore]
        public int ID
        {
            get
            {
                return this.__ID;
            }
            set
            {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal Radius
        {
            get
            {
                return this.__Radius;
            }
            set
            {
                this.__Radius = value;
                this.__RadiusSpecified = true;
            }
        }

        /// <summary>
        /// SetName has no Specified flag; a null string is simply not written.
        /// </summary>
        [XmlIgnore]
        public string SetName
        {
            get
            {
                return this.__SetName;
            }
            set
            {
                this.__SetName = value;
            }
        }

        [XmlIgnore]
        public TUserParams UserParams
        {
            get
            {
                if (this.__UserParams == null)
                {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set
            {
                this.__UserParams = value;
            }
        }

        [XmlIgnore]
        public TGeneralParams GeneralParams
        {
            get
            {
                if (this.__GeneralParams == null)
                {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set
            {
                this.__GeneralParams = value;
            }
        }
    }
}
