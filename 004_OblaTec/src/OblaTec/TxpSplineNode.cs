/*
 * Stores one spline node for XML as a decimal Length attribute and two point elements, Node and
 * HornerPoint. Length follows the Specified-flag pattern, so it is written only after the Length
 * setter or deserialization raises __LengthSpecified. Both point getters create a default TxpPoint
 * on first read and keep it, so callers never get a null point.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlType(TypeName="TxpSplineNode")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpSplineNode
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Length", DataType="decimal")]
        public decimal __Length;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __LengthSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TxpPoint), ElementName = "Node", IsNullable = false)]
        public TxpPoint __Node;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TxpPoint), ElementName = "HornerPoint", IsNullable = false)]
        public TxpPoint __HornerPoint;

        [XmlIgnore]
        public decimal Length
        {
            get
            {
                return __Length;
            }
            set
            {
                __Length = value;
                // Going through the setter is required for Length to be serialized; writing
                // __Length directly leaves it out of the output.
                __LengthSpecified = true;
            }
        }

        [XmlIgnore]
        public TxpPoint Node
        {
            get
            {
                if ((__Node == null)) {
                    __Node = new TxpPoint();
                }
                return __Node;
            }
            // Assigning null is allowed. The next get replaces it with a new TxpPoint.
            set
            {
                __Node = value;
            }
        }

        [XmlIgnore]
        public TxpPoint HornerPoint
        {
            get
            {
                if ((__HornerPoint == null)) {
                    __HornerPoint = new TxpPoint();
                }
                return __HornerPoint;
            }
            set
            {
                __HornerPoint = value;
            }
        }
    }
}
