/*
 * Holds a list of TxpBeamDetail items for XML serialization. Every list-style member forwards to
 * one TxpBeamDetailCollection, which is created the first time it is needed. XmlSerializer reads
 * and writes only the public double-underscore fields. Every property is XmlIgnore, so the
 * properties serve code callers only.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Collections;

namespace OblaTec {
    [Serializable()]
    [XmlTypeAttribute(TypeName="TBeamDetails")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TBeamDetails {
        [XmlAttribute(AttributeName="Count", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Count;

        /// <summary>
        /// XmlSerializer pairs this flag with __Count by its name. While the flag is false, the
        /// Count attribute is left out. Reading a document that has Count sets the flag to true.
        /// Assigning __Count directly leaves the flag false, so that value is not written.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// Each item is written as a BeamDetail element directly inside this element, with no
        /// wrapper element. A null or empty collection writes no BeamDetail elements.
        /// </summary>
        [XmlElement(ElementName="BeamDetail", IsNullable=false, Type=typeof(TxpBeamDetail))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpBeamDetailCollection __BeamDetailCollection;

        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public IEnumerator GetEnumerator() {
            return this.BeamDetailCollection.GetEnumerator();
        }

        public TxpBeamDetail Add(TxpBeamDetail obj) {
            return this.BeamDetailCollection.Add(obj);
        }

        [XmlIgnore()]
        public TxpBeamDetail this[int index] {
            get {
                return this.BeamDetailCollection[index];
            }
        }

        [XmlIgnore()]
        public int ElementCount {
            get {
                return this.BeamDetailCollection.Count;
            }
        }

        public void Clear() {
            this.BeamDetailCollection.Clear();
        }

        /// <summary>
        /// The item is looked up by index first so that it can still be returned after the
        /// collection removes it by reference.
        /// </summary>
        public TxpBeamDetail Remove(int index) {
            TxpBeamDetail tmp = this.BeamDetailCollection[index];
            this.BeamDetailCollection.Remove(tmp);
            return tmp;
        }

        public void Remove(object obj) {
            this.BeamDetailCollection.Remove(obj);
        }

        /// <summary>
        /// Count is stored apart from the items, and Add, Remove and Clear never change it. After
        /// three Add calls, ElementCount reads 3 while Count stays 0 until it is set. Setting
        /// Count, even to 0, marks it as specified, so the attribute is then written.
        /// </summary>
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

        [XmlIgnore()]
        public TxpBeamDetailCollection BeamDetailCollection {
            get {
                if ((this.__BeamDetailCollection == null)) {
                    this.__BeamDetailCollection = new TxpBeamDetailCollection();
                }
                return this.__BeamDetailCollection;
            }
            set {
                this.__BeamDetailCollection = value;
            }
        }
    }
}
