/*
 * Holds a list of TxpMatSurfaceItem objects for XML serialization, together with a separate Count
 * attribute. The list-style members (Add, both Remove overloads, Clear, the indexer, ElementCount
 * and the enumerator) all forward to one TxpMatSurfaceItemCollection that is created on first use.
 * The XmlSerializer reads and writes only the double-underscore fields; the public properties are
 * marked XmlIgnore and just wrap them. None of the list operations change Count, so ElementCount
 * gives the number of items actually held.
 */
namespace OblaTec {
    using System;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TMatSurfaceItems")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TMatSurfaceItems {
        
        /// <summary>
        /// Written as the Count attribute only while __CountSpecified is true. Assigning this field
        /// directly leaves that flag as it was, while the Count setter sets both.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpMatSurfaceItem), ElementName="MatSurface", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpMatSurfaceItemCollection __MatSurfaceItemCollection;
        
        /// <summary>
        /// DispId -4 is the COM enumeration id, so COM clients can iterate the items. As with every
        /// list member, this call creates an empty collection if none exists yet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return MatSurfaceItemCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Passes on whatever TxpMatSurfaceItemCollection.Add returns; the wrapper adds nothing of
        /// its own.
        /// </summary>
        public TxpMatSurfaceItem Add(TxpMatSurfaceItem obj) {
            return MatSurfaceItemCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpMatSurfaceItem this[int index] {
            get {
                return MatSurfaceItemCollection[index];
            }
        }

        /// <summary>
        /// Reports the number of items in the collection, which has no link to the Count attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return MatSurfaceItemCollection.Count;
            }
        }
        
        public void Clear() {
            MatSurfaceItemCollection.Clear();
        }
        
        /// <summary>
        /// Fetches the item at the index first and then removes it by reference, so the removed
        /// item can be handed back to the caller.
        /// </summary>
        public TxpMatSurfaceItem Remove(int index) {
            TxpMatSurfaceItem temp = MatSurfaceItemCollection[index];
            MatSurfaceItemCollection.Remove(temp);
            return temp;
        }
        
        public void Remove(object obj) {
            MatSurfaceItemCollection.Remove(obj);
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
        public TxpMatSurfaceItemCollection MatSurfaceItemCollection {
            // Every list member reads through this getter, so none of them meets a null field.
            get {
                if ((this.__MatSurfaceItemCollection == null)) {
                    this.__MatSurfaceItemCollection = new TxpMatSurfaceItemCollection();
                }
                return this.__MatSurfaceItemCollection;
            }
            set {
                this.__MatSurfaceItemCollection = value;
            }
        }
    }

    
}
