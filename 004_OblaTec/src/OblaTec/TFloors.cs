/*
 * Holds a list of TxpFloor items for XML serialization, with list operations that forward to a
 * TxpFloorCollection. XmlSerializer sees only the public double-underscore fields, because every
 * property is XmlIgnore. A decimal Count attribute travels alongside the items but is kept
 * separately from them.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Collections;

namespace OblaTec {
    [Serializable()]
    [XmlTypeAttribute(TypeName="TFloors")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TFloors {
        [XmlAttribute(AttributeName="Count", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Count;

        /// <summary>
        /// XmlSerializer links this flag to __Count by its name. The Count attribute is written
        /// only while the flag is true, and loading sets the flag when the attribute is present.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// The floors are written as repeated Floor elements directly under this element. A null or
        /// empty collection writes no Floor elements.
        /// </summary>
        [XmlElement(ElementName="Floor", IsNullable=false, Type=typeof(TxpFloor))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpFloorCollection __FloorCollection;

        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public IEnumerator GetEnumerator() {
            return this.FloorCollection.GetEnumerator();
        }

        public TxpFloor Add(TxpFloor obj) {
            return this.FloorCollection.Add(obj);
        }

        [XmlIgnore()]
        public TxpFloor this[int index] {
            get {
                return this.FloorCollection[index];
            }
        }

        [XmlIgnore()]
        public int ElementCount {
            get {
                return this.FloorCollection.Count;
            }
        }

        public void Clear() {
            this.FloorCollection.Clear();
        }

        /// <summary>
        /// The item is taken through the indexer before removal and returned to the caller. Removal
        /// itself is done by reference through the collection's Remove.
        /// </summary>
        public TxpFloor Remove(int index) {
            TxpFloor tmp = this.FloorCollection[index];
            this.FloorCollection.Remove(tmp);
            return tmp;
        }

        public void Remove(object obj) {
            this.FloorCollection.Remove(obj);
        }

        /// <summary>
        /// This property is separate from ElementCount, and no list operation here updates it. Only
        /// the setter marks the value as specified.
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

        /// <summary>
        /// When the field is null, the getter creates an empty collection and stores it. Assigning
        /// null here makes the next read create a fresh empty one, so Add and GetEnumerator never
        /// see null.
        /// </summary>
        [XmlIgnore()]
        public TxpFloorCollection FloorCollection {
            get {
                if ((this.__FloorCollection == null)) {
                    this.__FloorCollection = new TxpFloorCollection();
                }
                return this.__FloorCollection;
            }
            set {
                this.__FloorCollection = value;
            }
        }
    }
}
