namespace OblaTec {
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TPoints")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.SerializableAttribute()]
    public class TPoints
    {
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="Point", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPointCollection __PointCollection;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get
            {
                return this.__Count;
            }
            set
            {
                this.__Count = value;

                this.__CountSpecified = true;
                
            }
        }
                
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPointCollection PointCollection
        {
            get
            {
                if((this.__PointCollection == null))
                {
                    this.__PointCollection = new TxpPointCollection();
                }
                return this.__PointCollection;
            }
            set
            {
                this.__PointCollection = value;
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            return this.PointCollection.GetEnumerator();
        }
        
        public TxpPoint Add(TxpPoint obj)
        {
            return this.PointCollection.Add(obj);
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        public TxpPoint this[int index]
        {
            get
            {
                TxpPoint obj = this.PointCollection[index];
                return obj;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        public int ElementCount
        {
            get
            {
                return this.PointCollection.Count;
            }
        }
        
        public void Clear()
        {
            this.PointCollection.Clear();
        }
        
        public TxpPoint Remove(int index)
        {
            global::OblaTec.TxpPoint obj = this.PointCollection[index];
            this.PointCollection.Remove(obj);
            return obj;
        }
        
        public void Remove(object obj)
        {
            this.PointCollection.Remove(obj);
        }
    }
}
