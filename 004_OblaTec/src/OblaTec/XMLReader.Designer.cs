namespace OblaTec {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpPolylineNode")]
    public class TxpPolylineNode {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Length", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Direction", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "StartPoint", IsNullable = false, Type = typeof(TxpPoint))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "EndPoint", IsNullable = false, Type = typeof(TxpPoint))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MiddlePoint", IsNullable = false, Type = typeof(TxpPoint))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __MiddlePoint;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Length {
            get
            {
                return __Length;
            }
            set
            {
                __Length = value;
                __LengthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Direction {
            get
            {
                return __Direction;
            }
            set
            {
                __Direction = value;
                __DirectionSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint StartPoint {
            get {
                if ((this.__StartPoint == null))
                {
                    this.__StartPoint = new TxpPoint();
                }
                return this.__StartPoint;
            }
            set {
                this.__StartPoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint EndPoint {
            get {
                if ((this.__EndPoint == null))
                {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set {
                this.__EndPoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint MiddlePoint {
            get {
                if ((this.__MiddlePoint == null))
                {
                    this.__MiddlePoint = new TxpPoint();
                }
                return this.__MiddlePoint;
            }
            set {
                this.__MiddlePoint = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpCircle")]
    public class TvpCircle {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Radius", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Radius;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RadiusSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CenterPoint", IsNullable = false, Type = typeof(TxpPoint))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __CenterPoint;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Radius {
            get
            {
                return __Radius;
            }
            set
            {
                __Radius = value;
                __RadiusSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint CenterPoint {
            get {
                if ((this.__CenterPoint == null))
                {
                    this.__CenterPoint = new TxpPoint();
                }
                return this.__CenterPoint;
            }
            set {
                this.__CenterPoint = value;
            }
        }
    }
}
