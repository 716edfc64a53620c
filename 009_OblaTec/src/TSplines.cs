/*
 * Wraps a list of spline elements for XML, together with a decimal Count attribute that is stored
 * separately. Enumeration, Add, Clear, indexing and both Remove overloads all go through
 * SplineCollection. Its getter makes an empty collection when the field is null, so none of them
 * meets a null list, and a null passed to the setter is replaced on the next read. The Count
 * attribute appears in the output only once its setter has run or it was read from a document.
 */
namespace OblaTec
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TSplines")]
    public class TSplines
    {
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="Spline", IsNullable=false, Type=typeof(TxpSpline))]
        public TxpSplineCollection __SplineCollection;

        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.SplineCollection.GetEnumerator();
        }

        public TxpSpline Add(TxpSpline obj)
        {
            return this.SplineCollection.Add(obj);
        }

        public void Clear()
        {
            this.SplineCollection.Clear();
        }

        public void Remove(object obj)
        {
            ((ArrayList) this.SplineCollection).Remove(obj);
        }

        /// <summary>
        /// Looks up the spline at index, then removes it by value, and returns it so the caller
        /// keeps the reference.
        /// </summary>
        public TxpSpline Remove(int index)
        {
            TxpSpline spline = this.SplineCollection[index];
            this.SplineCollection.Remove(spline);
            return spline;
        }

        /// <summary>
        /// Count is stored apart from the list: adding three splines leaves Count at its previous
        /// value, and nothing here brings it in line with ElementCount.
        /// </summary>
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
                return this.SplineCollection.Count;
            }
        }

        [XmlIgnore]
        public TxpSpline this[int index]
        {
            get
            {
                return this.SplineCollection[index];
            }
        }

        [XmlIgnore]
        public TxpSplineCollection SplineCollection
        {
            get
            {
                if (this.__SplineCollection == null)
                {
                    this.__SplineCollection = new TxpSplineCollection();
                }
                return this.__SplineCollection;
            }
            set
            {
                this.__SplineCollection = value;
            }
        }
    }
}
