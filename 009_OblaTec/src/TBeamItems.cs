/*
 * Holds a list of beam items in a form XmlSerializer can read and write. Each item becomes a
 * BeamItem element placed directly under this element, with no wrapping element, and a decimal
 * Count attribute is carried alongside. Every list operation here (Add, both Remove overloads,
 * Clear, the indexer, ElementCount and the enumerator) goes through the BeamItemCollection
 * property, which creates an empty list on first read, so they all work on an instance whose list
 * field is still null. Count and ElementCount are separate values: changing the list never touches
 * Count, which is written only after it is set through its property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace OblaTec
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TBeamItems")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TBeamItems
    {
        /// <summary>
        /// XmlSerializer writes this attribute only while __CountSpecified is true, because it
        /// pairs any member with a public bool named after it plus Specified. On reading, it sets
        /// that flag when the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpBeamItem), ElementName = "BeamItem", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpBeamItemCollection __BeamItemCollection;

        /// <summary>
        /// DispId -4 is the COM enumerator slot, and the public GetEnumerator also lets C# foreach
        /// iterate over the items.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return ((BeamItemCollection.GetEnumerator()));
        }

        public TxpBeamItem Add(TxpBeamItem obj)
        {
            return this.BeamItemCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpBeamItem this[int index]
        {
            get
            {
                return this.BeamItemCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get
            {
                return this.BeamItemCollection.Count;
            }
        }

        public void Clear()
        {
            this.BeamItemCollection.Clear();
        }

        public TxpBeamItem Remove(int index)
        {
            TxpBeamItem returnValue = this.BeamItemCollection[index];
            this.BeamItemCollection.Remove(returnValue);
            return returnValue;
        }

        public void Remove(object obj)
        {
            this.BeamItemCollection.Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpBeamItemCollection BeamItemCollection
        {
            get
            {
                if ((this.__BeamItemCollection == null))
                {
                    this.__BeamItemCollection = new TxpBeamItemCollection();
                }
                return this.__BeamItemCollection;
            }
            set
            {
                this.__BeamItemCollection = value;
            }
        }
    }
}
