/*
 * Defines XML-serializable shapes for a polyline node (length, direction, and start, end and
 * middle points) and a circle (radius and center point). XmlSerializer reads and writes them
 * through the public double-underscore fields. Each decimal is paired with a Specified flag that
 * its property sets, so the attribute appears only after the value is assigned. Point properties
 * create an empty TxpPoint on first read, so merely reading one makes its element appear in the
 * output.
 */
namespace OblaTec {
	using System.Xml.Serialization;
	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpPolylineNode")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpPolylineNode {
		 /// <summary>
		 /// XmlSerializer pairs this field with __LengthSpecified by the "Specified" name suffix:
		 /// Length is written only when that flag is true, and the flag is set to true when reading
		 /// XML that has the attribute.
		 /// </summary>
		 [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length", DataType="decimal")]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public decimal __Length;
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public bool __LengthSpecified;
		 [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public decimal __Direction;
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public bool __DirectionSpecified;
		 /// <summary>
		 /// With IsNullable=false, a null point is left out of the XML instead of being written as
		 /// a nil element.
		 /// </summary>
		 [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public TxpPoint __StartPoint;
		 [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public TxpPoint __EndPoint;
		 [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="MiddlePoint", IsNullable=false)]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public TxpPoint __MiddlePoint;
		 /// <summary>
		 /// Ignored by the serializer so that the value goes out only once, through the field; code
		 /// should assign through this property so the Specified flag stays in step.
		 /// </summary>
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 public decimal Length {
            get { return this.__Length; }
            set {
                this.__Length = value;
                // Any assignment marks the value present, even zero: Length = 0 writes Length="0",
                // while never assigning leaves the field at 0 and omits the attribute.
                this.__LengthSpecified = true;
            }
        }
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 public decimal Direction {
            get { return this.__Direction; }
            set {
                this.__Direction = value;
                this.__DirectionSpecified = true;
            }
        }
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 public TxpPoint StartPoint {
            get {
                // Reading the property creates an empty point on demand, so callers never get
                // null, but after this the StartPoint element will be serialized.
                if ((this.__StartPoint == null)) {
                    this.__StartPoint = new TxpPoint();
                }
                return this.__StartPoint;
            }
            // Assigning null removes the element from output until the next read recreates an
            // empty point.
            set { this.__StartPoint = value; }
        }
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 public TxpPoint EndPoint {
            get {
                if ((this.__EndPoint == null)) {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set { this.__EndPoint = value; }
        }
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 public TxpPoint MiddlePoint {
            get {
                if ((this.__MiddlePoint == null)) {
                    this.__MiddlePoint = new TxpPoint();
                }
                return this.__MiddlePoint;
            }
            set { this.__MiddlePoint = value; }
        }
	}
	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpCircle")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TvpCircle {
		 /// <summary>
		 /// Radius follows the same rule as Length: it is written only once __RadiusSpecified is
		 /// true.
		 /// </summary>
		 [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Radius", DataType="decimal")]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public decimal __Radius;
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public bool __RadiusSpecified;
		 [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		 public TxpPoint __CenterPoint;
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 public decimal Radius {
            get { return this.__Radius; }
            set {
                this.__Radius = value;
                // Setting Radius to any value, zero included, makes the attribute appear in the
                // output.
                this.__RadiusSpecified = true;
            }
        }
		 [System.Xml.Serialization.XmlIgnoreAttribute()]
		 public TxpPoint CenterPoint {
            get {
                // As with the polyline points, the first read creates an empty CenterPoint, which
                // is then serialized.
                if ((this.__CenterPoint == null)) {
                    this.__CenterPoint = new TxpPoint();
                }
                return this.__CenterPoint;
            }
            set { this.__CenterPoint = value; }
        }
	}
}
