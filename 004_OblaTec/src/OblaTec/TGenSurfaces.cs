/*
 * Holds a list of TxpGenSurface items for XmlSerializer, written as repeated GenSurface child
 * elements, plus an optional decimal Count attribute. The serializer reads and writes the public
 * __ fields. The wrapper properties are XmlIgnore and exist for use from code. Every list
 * operation goes through GenSurfaceCollection, which creates an empty collection on first use, so
 * none of them meets a null field. The Count attribute is stored apart from the list, and Add,
 * Remove and Clear never change it.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TGenSurfaces")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TGenSurfaces {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        /// <summary>
        /// XmlSerializer writes the Count attribute only while this flag is true, and sets the flag
        /// when it reads the attribute. The Count setter raises it, so even Count = 0 is written
        /// once it has been assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpGenSurface), ElementName="GenSurface", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpGenSurfaceCollection __GenSurfaceCollection;
        
        /// <summary>
        /// DispId -4 marks this as the COM enumerator member, so automation clients can iterate the
        /// surfaces. Iteration is passed straight to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.GenSurfaceCollection.GetEnumerator();
        }
        
        public TxpGenSurface Add(TxpGenSurface obj) {
            return this.GenSurfaceCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpGenSurface this[int index] {
            get {
                return this.GenSurfaceCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.GenSurfaceCollection.Count;
            }
        }
        
        public void Clear() {
            this.GenSurfaceCollection.Clear();
        }
        
        /// <summary>
        /// The item is read before it is removed so that it can be returned. An int argument, such
        /// as Remove(2), binds to this overload, while an object reference binds to Remove(object).
        /// </summary>
        public TxpGenSurface Remove(int index) {
            TxpGenSurface item = this.GenSurfaceCollection[index];
            this.GenSurfaceCollection.Remove(item);
            return item;
        }
        
        public void Remove(object obj) {
            this.GenSurfaceCollection.Remove(obj);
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
        
        /// <summary>
        /// Assigning null is allowed. The next get then replaces it with a new empty collection,
        /// which is serialized as no GenSurface elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpGenSurfaceCollection GenSurfaceCollection {
            get {
                if ((this.__GenSurfaceCollection == null)) {
                    this.__GenSurfaceCollection = new TxpGenSurfaceCollection();
                }
                return this.__GenSurfaceCollection;
            }
            set {
                this.__GenSurfaceCollection = value;
            }
        }
    }
}
