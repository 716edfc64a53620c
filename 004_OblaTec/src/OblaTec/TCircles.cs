/*
 * Wraps a list of circle items as an XML type whose items are written as repeated Circle elements,
 * together with an optional decimal Count attribute. Every list operation goes through the
 * CircleCollection property, which creates the list on first use, so callers never get a null
 * list. The Count attribute is separate from the list. Add, Remove and Clear leave it unchanged,
 * and ElementCount gives the real number of items.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlType(TypeName="TCircles")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TCircles
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __CountSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TxpCircle), ElementName = "Circle", IsNullable = false)]
        public TxpCircleCollection __CircleCollection;

        /// <summary>
        /// DispId -4 marks this as the enumerator that COM clients use for For Each over the
        /// circles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.CircleCollection.GetEnumerator();
        }

        public TxpCircle Add(TxpCircle obj)
        {
            return this.CircleCollection.Add(obj);
        }

        [XmlIgnore]
        public TxpCircle this[int index]
        {
            get
            {
                return this.CircleCollection[index];
            }
        }

        [XmlIgnore]
        public int ElementCount
        {
            get
            {
                return this.CircleCollection.Count;
            }
        }

        public void Clear()
        {
            this.CircleCollection.Clear();
        }

        /// <summary>
        /// Looks up the item at the index first, then removes it by reference and hands it back to
        /// the caller.
        /// </summary>
        public TxpCircle Remove(int index)
        {
            TxpCircle obj = this.CircleCollection[index];
            this.CircleCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.CircleCollection.Remove(obj);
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
                // Setting Count here also marks it as specified, so even a value of 0 is written.
                // Assigning __Count directly does not do this.
                __CountSpecified = true;
            }
        }

        [XmlIgnore]
        public TxpCircleCollection CircleCollection
        {
            get
            {
                if ((__CircleCollection == null)) {
                    __CircleCollection = new TxpCircleCollection();
                }
                return __CircleCollection;
            }
            set
            {
                __CircleCollection = value;
            }
        }
    }
}
