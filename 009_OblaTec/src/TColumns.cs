/*
 * Holds a list of column elements for XML serialization, together with a decimal Count attribute
 * that is stored separately. The wrapper forwards enumeration, adding, clearing, indexing and
 * removal to the collection. The ColumnCollection getter creates that collection on first use, so
 * none of these calls meets a null list. The Count attribute is written only after its setter has
 * run or after it was read from a document, and nothing here keeps it equal to ElementCount.
 */
namespace OblaTec
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TColumns")]
    public class TColumns
    {
        [XmlAttribute(AttributeName="Count", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Count;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __CountSpecified;
        [XmlElement(ElementName="Column", IsNullable=false, Type=typeof(TxpColumn)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpColumnCollection __ColumnCollection;

        /// <summary>
        /// DispId -4 marks this as the COM enumerator member, and the method also lets foreach walk
        /// the columns directly.
        /// </summary>
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.ColumnCollection.GetEnumerator();
        }

        public TxpColumn Add(TxpColumn obj)
        {
            return this.ColumnCollection.Add(obj);
        }

        public void Clear()
        {
            this.ColumnCollection.Clear();
        }

        /// <summary>
        /// Casting to ArrayList uses its Remove, which drops the first equal element and does
        /// nothing when none matches.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList) this.ColumnCollection).Remove(obj);
        }

        public TxpColumn Remove(int index)
        {
            TxpColumn column = this.ColumnCollection[index];
            this.ColumnCollection.Remove(column);
            return column;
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

        /// <summary>
        /// Counts the items actually held, unlike Count, which Add and Remove leave unchanged.
        /// </summary>
        [XmlIgnore]
        public int ElementCount
        {
            get
            {
                return this.ColumnCollection.Count;
            }
        }

        [XmlIgnore]
        public TxpColumn this[int index]
        {
            get
            {
                return this.ColumnCollection[index];
            }
        }

        [XmlIgnore]
        public TxpColumnCollection ColumnCollection
        {
            get
            {
                if (this.__ColumnCollection == null)
                {
                    this.__ColumnCollection = new TxpColumnCollection();
                }
                return this.__ColumnCollection;
            }
            set
            {
                this.__ColumnCollection = value;
            }
        }
    }
}
