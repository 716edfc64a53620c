/*
 * Holds a plane record made of an Origin point and a NormalVector. Each is serialized as a child
 * element from its public field. Each property getter creates the missing object on first read.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlTypeAttribute(TypeName="TxpPlane")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TxpPlane {
        [XmlElement(ElementName="Origin", IsNullable=false, Type=typeof(TxpPoint))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __Origin;

        [XmlElement(ElementName="NormalVector", IsNullable=false, Type=typeof(TxpVector))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpVector __NormalVector;

        /// <summary>
        /// If the field is null, the getter stores a new TxpPoint and returns it, so this property
        /// never returns null. The stored point then appears as an Origin element on output.
        /// </summary>
        [XmlIgnore()]
        public TxpPoint Origin {
            get {
                if ((this.__Origin == null)) {
                    this.__Origin = new TxpPoint();
                }
                return this.__Origin;
            }
            set {
                this.__Origin = value;
            }
        }

        [XmlIgnore()]
        public TxpVector NormalVector {
            get {
                if ((this.__NormalVector == null)) {
                    this.__NormalVector = new TxpVector();
                }
                return this.__NormalVector;
            }
            // Assigning null clears the field, so no NormalVector element is written. That holds
            // only until the getter is read again, which creates a new vector.
            set {
                this.__NormalVector = value;
            }
        }
    }
}
