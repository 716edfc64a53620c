/*
 * Wraps a list of TxpRoofPlane items, serialized as RoofPlane child elements with no wrapper
 * element, plus an optional decimal Count attribute. Every list member goes through the
 * RoofPlaneCollection property. Its getter builds an empty collection on first access, so none of
 * the members needs a null check.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoofPlanes")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoofPlanes {
        
        /// <summary>
        /// Count is kept apart from the list. ElementCount reports the real number of items, and
        /// nothing here copies one value into the other. A caller that wants them to agree must set
        /// Count after changing the list.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpRoofPlane), ElementName="RoofPlane", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpRoofPlaneCollection __RoofPlaneCollection;
        
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.RoofPlaneCollection.GetEnumerator();
        }
        
        public TxpRoofPlane Add(TxpRoofPlane obj) {
            return this.RoofPlaneCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoofPlane this[int index] {
            get {
                return this.RoofPlaneCollection[index];
            }
        }
        
        /// <summary>
        /// Unlike Count, this value is computed from the list on each read and is never serialized.
        /// With three planes added it reads 3, while Count stays at whatever was last assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.RoofPlaneCollection.Count;
            }
        }
        
        public void Clear() {
            this.RoofPlaneCollection.Clear();
        }
        
        /// <summary>
        /// Looks up the plane at index first, then removes that reference and hands it back to the
        /// caller. Remove(1) with an int literal binds here rather than to Remove(object).
        /// </summary>
        public TxpRoofPlane Remove(int index) {
            TxpRoofPlane item = this.RoofPlaneCollection[index];
            this.RoofPlaneCollection.Remove(item);
            return item;
        }
        
        public void Remove(object obj) {
            this.RoofPlaneCollection.Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoofPlaneCollection RoofPlaneCollection {
            get {
                if ((this.__RoofPlaneCollection == null)) {
                    this.__RoofPlaneCollection = new TxpRoofPlaneCollection();
                }
                return this.__RoofPlaneCollection;
            }
            set {
                this.__RoofPlaneCollection = value;
            }
        }
    }
}
