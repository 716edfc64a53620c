/*
 * Wraps a list of ALLoop items for XmlSerializer, writing each one as an Item element directly
 * under this element, next to a Count attribute. Enumeration, indexing, adding, clearing and
 * removal are all forwarded to ItemCollection, which is created on first use. Count is a
 * separately stored attribute that none of these methods update, so it can differ from
 * ElementCount.
 */
namespace ALS.WardrobeConsignationXML
{
    using System.Collections;
    using System.Runtime;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute("TLoops")]
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TLoops
    {
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Count", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Item", IsNullable = false, Type = typeof(ALLoop))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ALLoopCollection __ItemCollection;

        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot, which lets COM clients enumerate the items; C#
        /// foreach also binds to this public method.
        /// </summary>
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.ItemCollection.GetEnumerator();
        }

        public ALLoop Add(ALLoop obj)
        {
            return this.ItemCollection.Add(obj);
        }


        [XmlIgnore()]
        public ALLoop this[int index]
        {
            get
            {
                return this.ItemCollection[index];
            }
        }

        [XmlIgnore()]
        public int ElementCount
        {
            get
            {
                return this.ItemCollection.Count;
            }
        }

        public void Clear()
        {
            this.ItemCollection.Clear();
        }

        /// <summary>
        /// This fetches the item at the index, removes that same object from the collection and
        /// returns it to the caller.
        /// </summary>
        public ALLoop Remove(int index)
        {
            ALLoop obj = this.ItemCollection[index];
            this.ItemCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.ItemCollection.Remove(obj);
        }
        /// <summary>
        /// This value is written only once it has been set, through the flag pattern; it is not
        /// derived from the items.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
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
        public ALLoopCollection ItemCollection
        {
            get
            {
                // The collection is created on first access, so every method above works on a new
                // instance, and reading ItemCollection always yields a non-null, possibly empty,
                // collection.
                if ((this.__ItemCollection == null))
                {
                    this.__ItemCollection = new ALLoopCollection();
                }
                return this.__ItemCollection;
            }
            set
            {
                this.__ItemCollection = value;
            }
        }
    }
}
