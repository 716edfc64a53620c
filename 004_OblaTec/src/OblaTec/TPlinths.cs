/*
 * Wraps a list of plinth items for XML, writing each item as a repeated Plinth element next to an
 * optional decimal Count attribute. All list operations delegate to PlinthCollection, whose getter
 * creates an empty list on first access, so Add, Clear and the indexer never meet a null list.
 * Count is only stored, never computed: adding or removing plinths does not change it, while
 * ElementCount reports the list's actual size.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlType(TypeName="TPlinths")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TPlinths
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __CountSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TxpPlinth), ElementName = "Plinth", IsNullable = false)]
        public TxpPlinthCollection __PlinthCollection;

        /// <summary>
        /// DispId -4 exposes this enumerator to COM clients as the For Each source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.PlinthCollection.GetEnumerator();
        }

        public TxpPlinth Add(TxpPlinth obj)
        {
            return this.PlinthCollection.Add(obj);
        }

        [XmlIgnore]
        public TxpPlinth this[int index]
        {
            get
            {
                return this.PlinthCollection[index];
            }
        }

        [XmlIgnore]
        public int ElementCount
        {
            get
            {
                return this.PlinthCollection.Count;
            }
        }

        public void Clear()
        {
            this.PlinthCollection.Clear();
        }

        public TxpPlinth Remove(int index)
        {
            // The item is fetched by position before removal, so the caller still receives it
            // after it has left the list.
            TxpPlinth obj = this.PlinthCollection[index];
            this.PlinthCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.PlinthCollection.Remove(obj);
        }

        [XmlIgnore]
        public decimal Count
        {
            get
            {
                return __Count;
            }
            set
            {
                __Count = value;
                // Marking the value specified is what gets an assigned Count, including 0, into
                // the output.
                __CountSpecified = true;
            }
        }

        [XmlIgnore]
        public TxpPlinthCollection PlinthCollection
        {
            get
            {
                if ((__PlinthCollection == null)) {
                    __PlinthCollection = new TxpPlinthCollection();
                }
                return __PlinthCollection;
            }
            set
            {
                __PlinthCollection = value;
            }
        }
    }
}
