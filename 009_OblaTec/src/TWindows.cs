namespace OblaTec
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Collection-Class of Windows.
    /// Each WindowCollection-Object can only have Window-Objects of
    /// the type TxpWindow.
    /// </summary>
    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TWindows")]
    public class TWindows
    {
        // Fields
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
        /// <summary>
        /// Count is the attribute stored in the XML. Nothing here updates it when windows are added
        /// or removed, so it can differ from ElementCount.
        /// </summary>
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        /// <summary>
        /// The XmlElement is given the item type TxpWindow, so each entry appears directly as a
        /// &lt;Window&gt; element with no wrapper element.
        /// </summary>
        [XmlElement(Type=typeof(TxpWindow), ElementName="Window", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpWindowCollection __WindowCollection;

        // Methods
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            // DispId(-4) is the COM DISPID_NEWENUM, which lets COM clients enumerate the windows
            // with For Each.
            return this.WindowCollection.GetEnumerator();
        }

        /// <summary>
        /// Add a Window-Object to the internal ArrayList.
        /// </summary>
        public TxpWindow Add(TxpWindow obj)
        {
            return this.WindowCollection.Add(obj);
        }

        /// <summary>
        /// Clears the internal ArrayList.
        /// </summary>
        public void Clear()
        {
            this.WindowCollection.Clear();
        }

        /// <summary>
        /// Removes the specified Window-Object based on the index.
        /// </summary>
        public TxpWindow Remove(int index)
        {
            // An index out of range throws from the indexer before anything is removed.
            TxpWindow window = this.WindowCollection[index];
            // Removal goes by the object found at that index. If the same window was added more
            // than once, the first matching entry is removed, which may not be the one at index.
            this.WindowCollection.Remove(window);
            return window;
        }

        /// <summary>
        /// Removes the specified Window-Object by reference.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.WindowCollection).Remove(obj);
        }

        // Properties
        /// <summary>
        /// Property of the WindowCollection-Class.
        /// </summary>
        [XmlIgnore]
        public decimal Count
        {
            // This returns the stored attribute, not the live item count; use ElementCount for
            // that.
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
        /// Property of the WindowCollection-Class.
        /// </summary>
        [XmlIgnore]
        public TxpWindowCollection WindowCollection
        {
            // Created on first use, so Add, Clear and the indexer always work on a non-null list.
            get
            {
                if (this.__WindowCollection == null)
                {
                    this.__WindowCollection = new TxpWindowCollection();
                }
                return this.__WindowCollection;
            }
            set
            {
                this.__WindowCollection = value;
            }
        }

        /// <summary>
        /// Get a reference to Window-Object based on the index.
        /// </summary>
        [XmlIgnore]
        public TxpWindow this[int index]
        {
            get
            {
                return this.WindowCollection[index];
            }
        }

        /// <summary>
        /// Get the internal number of Window-Objects present in this
        /// WindowCollection.
        /// </summary>
        [XmlIgnore]
        public int ElementCount
        {
            get
            {
                // ElementCount is the live number of items, independent of the serialized Count
                // attribute.
                return this.WindowCollection.Count;
            }
        }
    }
}
