namespace OblaTec {
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TSurvRooms")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.SerializableAttribute()]
    public class TSurvRooms
    {
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpSurvRoom), ElementName="SurvRoom", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpSurvRoomCollection __SurvRoomCollection;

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
        public TxpSurvRoomCollection SurvRoomCollection {
            get {
                if ((this.__SurvRoomCollection == null)) {
                    this.__SurvRoomCollection = new TxpSurvRoomCollection();
                }
                return this.__SurvRoomCollection;
            }
            set {
                this.__SurvRoomCollection = value;
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.SurvRoomCollection.GetEnumerator();
        }
        
        public TxpSurvRoom Add(TxpSurvRoom obj) {
            return this.SurvRoomCollection.Add(obj);
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        public TxpSurvRoom this[int index] {
            get {
                TxpSurvRoom obj = this.SurvRoomCollection[index];
                return obj;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        public int ElementCount {
            get {
                return this.SurvRoomCollection.Count;
            }
        }
        
        public void Clear() {
            this.SurvRoomCollection.Clear();
        }
        
        public TxpSurvRoom Remove(int index) {
            global::OblaTec.TxpSurvRoom obj = this.SurvRoomCollection[index];
            this.SurvRoomCollection.Remove(obj);
            return obj;
        }
        
        public void Remove(object obj) {
            this.SurvRoomCollection.Remove(obj);
        }
    }
}
