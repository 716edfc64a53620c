namespace OblaTec
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Collection-Class of Floors.
    /// Each FloorCollection-Object can only have Floor-Objects of
    /// the type TxpFloor.
    /// </summary>
    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TFloors")]
    public class TFloors
    {
        // Fields
        [XmlAttribute(AttributeName="Count", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Count;
        /// <summary>
        /// Written only when Count was set through the Count property or read from the XML.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __CountSpecified;
        /// <summary>
        /// Item type TxpFloor makes each floor a bare &lt;Floor&gt; element with no wrapper.
        /// </summary>
        [XmlElement(Type=typeof(TxpFloor), ElementName="Floor", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpFloorCollection __FloorCollection;

        // Methods
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            // DispId(-4) makes this the COM enumerator, so COM clients can use For Each over the
            // floors.
            return this.FloorCollection.GetEnumerator();
        }

        /// <summary>
        /// Add a Floor-Object to the internal ArrayList.
        /// </summary>
        public TxpFloor Add(TxpFloor obj)
        {
            return this.FloorCollection.Add(obj);
        }

        /// <summary>
        /// Clears the internal ArrayList.
        /// </summary>
        public void Clear()
        {
            this.FloorCollection.Clear();
        }

        /// <summary>
        /// Removes the specified Floor-Object based on the index.
        /// </summary>
        public TxpFloor Remove(int index)
        {
            // An invalid index throws here, and the list stays unchanged.
            TxpFloor floor = this.FloorCollection[index];
            // Removes the first equal entry, so with duplicate references it may not remove the
            // entry at index.
            this.FloorCollection.Remove(floor);
            return floor;
        }

        /// <summary>
        /// Removes the specified Floor-Object by reference.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.FloorCollection).Remove(obj);
        }

        // Properties
        /// <summary>
        /// Property of the FloorCollection-Class.
        /// </summary>
        [XmlIgnore]
        public decimal Count
        {
            // The serialized Count value, not kept in step with the list.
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
        /// Property of the FloorCollection-Class.
        /// </summary>
        [XmlIgnore]
        public TxpFloorCollection FloorCollection
        {
            get
            {
                // Created on first use so every method can assume a non-null list.
                if (this.__FloorCollection == null)
                {
                    this.__FloorCollection = new TxpFloorCollection();
                }
                return this.__FloorCollection;
            }
            set
            {
                this.__FloorCollection = value;
            }
        }

        /// <summary>
        /// Get a reference to Floor-Object based on the index.
        /// </summary>
        [XmlIgnore]
        public TxpFloor this[int index]
        {
            get
            {
                return this.FloorCollection[index];
            }
        }

        /// <summary>
        /// Get the internal number of Floor-Objects present in this
        /// FloorCollection.
        /// </summary>
        [XmlIgnore]
        public int ElementCount
        {
            get
            {
                // The live number of floors, independent of the Count attribute.
                return this.FloorCollection.Count;
            }
        }
    }
}
