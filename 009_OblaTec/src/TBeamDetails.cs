namespace OblaTec
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Collection-Class of BeamDetails.
    /// Each BeamDetailCollection-Object can only have BeamDetail-Objects of
    /// the type TxpBeamDetail.
    /// </summary>
    [Serializable, XmlType(TypeName="TBeamDetails"), EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TBeamDetails
    {
        // Fields
        [XmlAttribute(AttributeName="Count", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Count;
        /// <summary>
        /// Written only when Count was loaded or assigned through the Count property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __CountSpecified;
        /// <summary>
        /// Item type TxpBeamDetail makes each entry a bare &lt;BeamDetail&gt; element beside the
        /// Count attribute.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TxpBeamDetail), ElementName="BeamDetail", IsNullable=false)]
        public TxpBeamDetailCollection __BeamDetailCollection;

        // Methods
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            // DispId(-4) marks this as the COM enumerator, so COM clients can run For Each over
            // the beam details.
            return this.BeamDetailCollection.GetEnumerator();
        }

        /// <summary>
        /// Add a BeamDetail-Object to the internal ArrayList.
        /// </summary>
        public TxpBeamDetail Add(TxpBeamDetail obj)
        {
            return this.BeamDetailCollection.Add(obj);
        }

        /// <summary>
        /// Clears the internal ArrayList.
        /// </summary>
        public void Clear()
        {
            this.BeamDetailCollection.Clear();
        }

        /// <summary>
        /// Removes the specified BeamDetail-Object based on the index.
        /// </summary>
        public TxpBeamDetail Remove(int index)
        {
            // Throws for an index outside the list before anything changes.
            TxpBeamDetail detail = this.BeamDetailCollection[index];
            // Removes the first entry equal to the object found at index, which is not necessarily
            // that position if the same detail appears twice.
            this.BeamDetailCollection.Remove(detail);
            return detail;
        }

        /// <summary>
        /// Removes the specified BeamDetail-Object by reference.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.BeamDetailCollection).Remove(obj);
        }

        // Properties
        /// <summary>
        /// Property of the BeamDetailCollection-Class.
        /// </summary>
        [XmlIgnore]
        public decimal Count
        {
            // The serialized Count value; adding or removing details does not change it.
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
        /// Property of the BeamDetailCollection-Class.
        /// </summary>
        [XmlIgnore]
        public TxpBeamDetailCollection BeamDetailCollection
        {
            // Created lazily, so the methods never see a null list and an empty list is available
            // before any XML is read.
            get
            {
                if (this.__BeamDetailCollection == null)
                {
                    this.__BeamDetailCollection = new TxpBeamDetailCollection();
                }
                return this.__BeamDetailCollection;
            }
            set
            {
                this.__BeamDetailCollection = value;
            }
        }

        /// <summary>
        /// Get a reference to BeamDetail-Object based on the index.
        /// </summary>
        [XmlIgnore]
        public TxpBeamDetail this[int index]
        {
            get
            {
                return this.BeamDetailCollection[index];
            }
        }

        /// <summary>
        /// Get the internal number of BeamDetail-Objects present in this
        /// BeamDetailCollection.
        /// </summary>
        [XmlIgnore]
        public int ElementCount
        {
            get
            {
                // The real number of items, which can differ from Count.
                return this.BeamDetailCollection.Count;
            }
        }
    }
}
