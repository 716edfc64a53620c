/*
 * Holds a list of TxpWindow items for XML serialization. The enumeration, indexing, add, remove
 * and clear members all forward to one lazily created TxpWindowCollection. The serializer works on
 * the public double-underscore fields, while the XmlIgnore properties are for code.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Collections;

namespace OblaTec {
    [Serializable()]
    [XmlTypeAttribute(TypeName="TWindows")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TWindows {
        [XmlAttribute(AttributeName="Count", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Count;

        /// <summary>
        /// This flag's name ties it to __Count for XmlSerializer. While it is false, no Count
        /// attribute is written. It becomes true through the Count setter or when a loaded document
        /// carries Count.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// The windows are written as Window elements directly inside this element, not inside a
        /// wrapper. A null or empty collection writes nothing.
        /// </summary>
        [XmlElement(ElementName="Window", IsNullable=false, Type=typeof(TxpWindow))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpWindowCollection __WindowCollection;

        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public IEnumerator GetEnumerator() {
            return this.WindowCollection.GetEnumerator();
        }

        public TxpWindow Add(TxpWindow obj) {
            return this.WindowCollection.Add(obj);
        }

        [XmlIgnore()]
        public TxpWindow this[int index] {
            get {
                return this.WindowCollection[index];
            }
        }

        /// <summary>
        /// This property reads the live number of items, whereas Count returns the stored
        /// attribute. For example, after Clear this property reads 0 but Count keeps whatever value
        /// was last set or loaded.
        /// </summary>
        [XmlIgnore()]
        public int ElementCount {
            get {
                return this.WindowCollection.Count;
            }
        }

        public void Clear() {
            this.WindowCollection.Clear();
        }

        public TxpWindow Remove(int index) {
            TxpWindow tmp = this.WindowCollection[index];
            this.WindowCollection.Remove(tmp);
            return tmp;
        }

        public void Remove(object obj) {
            this.WindowCollection.Remove(obj);
        }

        [XmlIgnore()]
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
        /// The getter creates and keeps an empty collection when none exists. A collection assigned
        /// through the setter is shared with the caller rather than copied.
        /// </summary>
        [XmlIgnore()]
        public TxpWindowCollection WindowCollection {
            get {
                if ((this.__WindowCollection == null)) {
                    this.__WindowCollection = new TxpWindowCollection();
                }
                return this.__WindowCollection;
            }
            set {
                this.__WindowCollection = value;
            }
        }
    }
}
