/*
 * Serializable container for buildings: the list is written as a run of Building elements directly
 * inside this element, next to a decimal Count attribute. Add, Remove, Clear, the indexer,
 * ElementCount and GetEnumerator all reach the list through the BuildingCollection property. That
 * getter creates an empty list when the field is null, so a fresh or deserialized instance without
 * buildings still supports them. Count is a stored attribute value and is not derived from the
 * list; adding or removing buildings leaves it unchanged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace OblaTec
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TBuildings")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TBuildings
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpBuilding), ElementName = "Building", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpBuildingCollection __BuildingCollection;

        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return ((BuildingCollection.GetEnumerator()));
        }

        public TxpBuilding Add(TxpBuilding obj)
        {
            return this.BuildingCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpBuilding this[int index]
        {
            get
            {
                return this.BuildingCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get
            {
                return this.BuildingCollection.Count;
            }
        }

        public void Clear()
        {
            this.BuildingCollection.Clear();
        }

        /// <summary>
        /// Looks the building up by position first and then passes that object to the list's
        /// Remove, so the object returned is the one that stood at index when the call began.
        /// </summary>
        public TxpBuilding Remove(int index)
        {
            TxpBuilding returnValue = this.BuildingCollection[index];
            this.BuildingCollection.Remove(returnValue);
            return returnValue;
        }

        public void Remove(object obj)
        {
            this.BuildingCollection.Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get
            {
                return this.__Count;
            }
            // Setting the value also raises __CountSpecified, so the Count attribute is written
            // even when the value is 0. Assigning __Count directly leaves the flag as it was.
            set
            {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpBuildingCollection BuildingCollection
        {
            get
            {
                if ((this.__BuildingCollection == null))
                {
                    this.__BuildingCollection = new TxpBuildingCollection();
                }
                return this.__BuildingCollection;
            }
            set
            {
                this.__BuildingCollection = value;
            }
        }
    }
}
