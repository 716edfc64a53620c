/*
 * Shelf settings serialized as ShelfCount, Thickness and Gap attributes plus a Spacing child
 * element of type TSpacing. Each numeric attribute has a Specified flag that its property setter
 * raises. Only values set through the properties or read from XML are written; a value put
 * straight into an underscore field stays unwritten until its flag is set. Spacing is created on
 * the first read of its property, and TWardrobe stores this object under the ShelveSettings
 * element.
 */
namespace ALS.WardrobeConsignationXML {


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CStep2XMLData")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Serializable()]
    public class CStep2XMLData {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ShelfCount", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ShelfCount;
        
        /// <summary>
        /// For example, ShelfCount = 0 through the property sets this flag and writes
        /// ShelfCount="0", while assigning __ShelfCount = 0 alone writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ShelfCountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Thickness", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __Thickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Gap", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __Gap;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GapSpecified;
        
        /// <summary>
        /// A null field writes no Spacing element, because IsNullable is false; the getter below
        /// replaces null with an empty TSpacing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TSpacing), ElementName="Spacing", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TSpacing __Spacing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ShelfCount {
            get {
                return this.__ShelfCount;
            }
            set {
                this.__ShelfCount = value;
                this.__ShelfCountSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Thickness {
            get {
                return this.__Thickness;
            }
            set {
                this.__Thickness = value;
                this.__ThicknessSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Gap {
            get {
                return this.__Gap;
            }
            set {
                this.__Gap = value;
                this.__GapSpecified = true;
            }
        }
        
        /// <summary>
        /// Reading this property is enough to create an empty Spacing element that is serialized
        /// later. Check __Spacing for null to see whether one was actually read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TSpacing Spacing {
            get {
                if ((this.__Spacing == null)) {
                    this.__Spacing = new TSpacing();
                }
                return this.__Spacing;
            }
            set {
                this.__Spacing = value;
            }
        }
    }

}
