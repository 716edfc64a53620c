namespace OblaTec {
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TSlabs")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.SerializableAttribute()]
    public class TSlabs
    {
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpSlab), ElementName="Slab", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpSlabCollection __SlabCollection;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                
                this.__CountSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSlabCollection SlabCollection {
            get {
                if ((this.__SlabCollection == null)) {
                    this.__SlabCollection = new TxpSlabCollection();
                }
                return this.__SlabCollection;
            }
            set {
                this.__SlabCollection = value;
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.SlabCollection.GetEnumerator();
        }
        
        public TxpSlab Add(TxpSlab obj) {
            return this.SlabCollection.Add(obj);
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        public TxpSlab this[int index] {
            get {
                TxpSlab obj = this.SlabCollection[index];
                return obj;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        public int ElementCount {
            get {
                return this.SlabCollection.Count;
            }
        }
        
        public void Clear() {
            this.SlabCollection.Clear();
        }
        
        public TxpSlab Remove(int index) {
            global::OblaTec.TxpSlab obj = this.SlabCollection[index];
            this.SlabCollection.Remove(obj);
            return obj;
        }
        
        public void Remove(object obj) {
            this.SlabCollection.Remove(obj);
        }
    }
}
