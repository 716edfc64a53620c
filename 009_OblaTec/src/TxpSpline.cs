/*
 * Holds a spline for XML exchange. ID, SetName, Closed, Resolution and Perimeter are attributes,
 * and parameter sets, an EndPoint, a HornerPoint and a TSplineNodes list are child elements. Flags
 * named after each value-type field decide whether XmlSerializer writes that attribute, and the
 * property setters raise them. The child-object getters create empty instances on first access.
 * The nodes sit inside their own Nodes element rather than as direct children of the spline.
 */
namespace OblaTec
{
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpSpline")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TxpSpline {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __SetName;
        
        /// <summary>
        /// Closed is a bool attribute, so it appears only when __ClosedSpecified is true, and it is
        /// then written as true or false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Closed")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __Closed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __ClosedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Resolution")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Resolution;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __ResolutionSpecified;
        
        /// <summary>
        /// Perimeter is stored as supplied; no code here computes it from Nodes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Perimeter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralParams", Type=typeof(TGeneralParams), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute("UserParams", Type=typeof(TUserParams), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        [System.Xml.Serialization.XmlElementAttribute("EndPoint", Type=typeof(TxpPoint), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        [System.Xml.Serialization.XmlElementAttribute("HornerPoint", Type=typeof(TxpPoint), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __HornerPoint;
        
        /// <summary>
        /// Nodes is a single wrapping element of type TSplineNodes, so the layout of the individual
        /// entries is decided by that type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Nodes", Type=typeof(TSplineNodes), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TSplineNodes __Nodes;

        [XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                this.__SetName = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool Closed {
            get {
                return this.__Closed;
            }
            set {
                this.__Closed = value;
                // For example, Closed = false writes Closed="false" because the flag goes up on
                // any assignment, while an instance that never set Closed writes no Closed
                // attribute and reads back false.
                this.__ClosedSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public decimal Resolution {
            get {
                return this.__Resolution;
            }
            set {
                this.__Resolution = value;
                // Once assigned through this setter, even a Resolution of 0 is written.
                this.__ResolutionSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public decimal Perimeter {
            get {
                return this.__Perimeter;
            }
            set {
                this.__Perimeter = value;
                this.__PerimeterSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlIgnoreAttribute()]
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
        
        [XmlIgnoreAttribute()]
        public TxpPoint EndPoint {
            get {
                // A missing EndPoint is created on first read and is serialized from then on, even
                // if it is left unchanged.
                if ((this.__EndPoint == null)) {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set {
                this.__EndPoint = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TxpPoint HornerPoint {
            get {
                if ((this.__HornerPoint == null)) {
                    this.__HornerPoint = new TxpPoint();
                }
                return this.__HornerPoint;
            }
            set {
                this.__HornerPoint = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TSplineNodes Nodes {
            get {
                // Reading Nodes creates an empty TSplineNodes that is written as a Nodes element
                // from then on; __Nodes stays null until this getter runs or the XML supplies the
                // element.
                if ((this.__Nodes == null)) {
                    this.__Nodes = new TSplineNodes();
                }
                return this.__Nodes;
            }
            set {
                // Assigning null removes the Nodes element from output until the getter is read
                // again.
                this.__Nodes = value;
            }
        }
    }
}
