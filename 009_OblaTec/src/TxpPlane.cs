namespace OblaTec
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Its purpose is to describe a plane by the usage of its origin-point
    /// and its normal-vector.
    /// </summary>
    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TxpPlane")]
    public class TxpPlane
    {
        // Fields
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TxpPoint), ElementName="Origin", IsNullable=false)]
        public TxpPoint __Origin;
        /// <summary>
        /// Origin and NormalVector together fix the plane. Each is written only when non-null, and
        /// the getters below create defaults on first read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TxpVector), ElementName="NormalVector", IsNullable=false)]
        public TxpVector __NormalVector;

        // Properties
        /// <summary>
        /// Property of TxpPlane-Classes.
        /// Origin is the reference-point of the plane.
        /// </summary>
        [XmlIgnore]
        public TxpPoint Origin
        {
            // A plane loaded without an Origin element returns a new default point here instead of
            // null.
            get
            {
                if (this.__Origin == null)
                {
                    this.__Origin = new TxpPoint();
                }
                return this.__Origin;
            }
            set
            {
                this.__Origin = value;
            }
        }

        /// <summary>
        /// Property of TxpPlane-Classes.
        /// NormalVector is the normal-vector of the plane.
        /// </summary>
        [XmlIgnore]
        public TxpVector NormalVector
        {
            // Returns a default TxpVector if none was loaded.
            get
            {
                if (this.__NormalVector == null)
                {
                    this.__NormalVector = new TxpVector();
                }
                return this.__NormalVector;
            }
            set
            {
                this.__NormalVector = value;
            }
        }
    }
}
