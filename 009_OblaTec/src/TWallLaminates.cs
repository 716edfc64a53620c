/*
 * Holds wall-laminate elements for XML, with a decimal Count attribute stored beside them. The
 * wrapper provides enumeration, Add, Clear, index lookup and removal by object or by index, each
 * forwarded to WallLaminateCollection, whose getter creates an empty collection when needed. Count
 * and the list are independent: Add and Remove change only the list. Count is written only after
 * its setter has run or after it was read.
 */
namespace OblaTec
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TWallLaminates")]
    public class TWallLaminates
    {
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="WallLaminate", IsNullable=false, Type=typeof(TxpWallLaminate))]
        public TxpWallLaminateCollection __WallLaminateCollection;

        /// <summary>
        /// DispId -4 exposes this as the enumeration member to COM clients, and foreach in C# also
        /// binds to it.
        /// </summary>
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.WallLaminateCollection.GetEnumerator();
        }

        public TxpWallLaminate Add(TxpWallLaminate obj)
        {
            return this.WallLaminateCollection.Add(obj);
        }

        public void Clear()
        {
            this.WallLaminateCollection.Clear();
        }

        public void Remove(object obj)
        {
            ((ArrayList) this.WallLaminateCollection).Remove(obj);
        }

        /// <summary>
        /// The element at index is fetched first so that it can be returned after removal.
        /// </summary>
        public TxpWallLaminate Remove(int index)
        {
            TxpWallLaminate laminate = this.WallLaminateCollection[index];
            this.WallLaminateCollection.Remove(laminate);
            return laminate;
        }

        [XmlIgnore]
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

        [XmlIgnore]
        public int ElementCount
        {
            get
            {
                return this.WallLaminateCollection.Count;
            }
        }

        [XmlIgnore]
        public TxpWallLaminate this[int index]
        {
            get
            {
                return this.WallLaminateCollection[index];
            }
        }

        /// <summary>
        /// Setting this to another collection makes the wrapper share that instance, so later Add
        /// or Clear calls change it too.
        /// </summary>
        [XmlIgnore]
        public TxpWallLaminateCollection WallLaminateCollection
        {
            get
            {
                if (this.__WallLaminateCollection == null)
                {
                    this.__WallLaminateCollection = new TxpWallLaminateCollection();
                }
                return this.__WallLaminateCollection;
            }
            set
            {
                this.__WallLaminateCollection = value;
            }
        }
    }
}
