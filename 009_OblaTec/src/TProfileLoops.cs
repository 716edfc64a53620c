/*
 * Holds an XML-serializable list of TProfileLoop items, written as repeated Loop elements, plus a
 * decimal Count attribute. Every list method goes through the LoopCollection property, which
 * creates the backing collection on first use, so none of them meets a null list. Count is only
 * stored and is not tied to how many loops the list holds.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TProfileLoops")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TProfileLoops {

        /// <summary>
        /// XmlSerializer pairs this field with __CountSpecified by the name suffix. It writes Count
        /// only while that flag is true, and it sets the flag when it reads the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified = false;

        /// <summary>
        /// Items are written as Loop elements directly under this element, with no wrapper element.
        /// A null field writes no Loop elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TProfileLoop), ElementName="Loop", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TProfileLoopCollection __LoopCollection;

        /// <summary>
        /// Dispatch ID -4 is COM's new-enumerator ID, so COM clients can iterate the loops as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.LoopCollection.GetEnumerator();
        }

        public TProfileLoop Add(TProfileLoop obj) {
            return this.LoopCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TProfileLoop this[int index] {
            get {
                return this.LoopCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.LoopCollection.Count;
            }
        }

        public void Clear() {
            this.LoopCollection.Clear();
        }

        /// <summary>
        /// The item is read before it is removed so that it can still be returned afterwards.
        /// </summary>
        public TProfileLoop Remove(int index) {
            TProfileLoop tmp = LoopCollection[index];
            this.LoopCollection.Remove(tmp);
            return tmp;
        }

        /// <summary>
        /// ArrayList.Remove deletes the first element equal to obj and does nothing when no element
        /// matches.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)(this.LoopCollection)).Remove(obj);
        }

        /// <summary>
        /// Setting any value, including 0, marks the attribute for output. Add, Clear and Remove
        /// never change this value, so it can differ from ElementCount.
        /// </summary>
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
        public TProfileLoopCollection LoopCollection {
            get {
                if ((this.__LoopCollection == null)) {
                    this.__LoopCollection = new TProfileLoopCollection();
                }
                return this.__LoopCollection;
            }
            set {
                this.__LoopCollection = value;
            }
        }
    }
}
