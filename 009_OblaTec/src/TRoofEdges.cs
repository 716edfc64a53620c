/*
 * Wraps the roof edges for XML: each edge is serialized as a RoofEdge element directly under this
 * one, and a decimal Count attribute is stored beside them. The RoofEdgeCollection getter creates
 * an empty list the first time it finds the field null, and every list member here (Add, Remove,
 * Clear, the indexer, ElementCount, GetEnumerator) goes through that getter. Nothing in this class
 * keeps Count equal to ElementCount; callers that want them to agree must set Count after changing
 * the list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace OblaTec
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TRoofEdges")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TRoofEdges
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// With XmlElement on a list field, the items appear as repeated RoofEdge elements without
        /// a container, and IsNullable false means no element is marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpRoofEdge), ElementName = "RoofEdge", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpRoofEdgeCollection __RoofEdgeCollection;

        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return ((RoofEdgeCollection.GetEnumerator()));
        }

        public TxpRoofEdge Add(TxpRoofEdge obj)
        {
            return this.RoofEdgeCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoofEdge this[int index]
        {
            get
            {
                return this.RoofEdgeCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get
            {
                return this.RoofEdgeCollection.Count;
            }
        }

        public void Clear()
        {
            this.RoofEdgeCollection.Clear();
        }

        public TxpRoofEdge Remove(int index)
        {
            TxpRoofEdge returnValue = this.RoofEdgeCollection[index];
            this.RoofEdgeCollection.Remove(returnValue);
            return returnValue;
        }

        public void Remove(object obj)
        {
            this.RoofEdgeCollection.Remove(obj);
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
        /// <summary>
        /// Reading this property has a side effect: it stores a new empty list in
        /// __RoofEdgeCollection if that field was null. Assigning null is allowed and simply makes
        /// the next read create a new list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoofEdgeCollection RoofEdgeCollection
        {
            get
            {
                if ((this.__RoofEdgeCollection == null))
                {
                    this.__RoofEdgeCollection = new TxpRoofEdgeCollection();
                }
                return this.__RoofEdgeCollection;
            }
            set
            {
                this.__RoofEdgeCollection = value;
            }
        }
    }
}
