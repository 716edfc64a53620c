/*
 * Serializable holder for RoomBookRoofData entries, used as a nested element by
 * TOtherDataForEnergeticCalculation. The entries are written directly under this element, together
 * with a decimal Count attribute. All list operations delegate to the typed
 * TRoomBookRoofDataCollection, an ArrayList, reached through a getter that creates it on first
 * read. Count is a separate attribute value that list changes do not update.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace OblaTec
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TRoomBookRoofDatas")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TRoomBookRoofDatas
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TRoomBookRoofData), ElementName = "RoomBookRoofData", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoomBookRoofDataCollection __RoomBookRoofDatasCollection;

        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return ((RoomBookRoofDatasCollection.GetEnumerator()));
        }

        public TRoomBookRoofData Add(TRoomBookRoofData obj)
        {
            return this.RoomBookRoofDatasCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoomBookRoofData this[int index]
        {
            get
            {
                return this.RoomBookRoofDatasCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get
            {
                return this.RoomBookRoofDatasCollection.Count;
            }
        }

        public void Clear()
        {
            this.RoomBookRoofDatasCollection.Clear();
        }

        /// <summary>
        /// Reads the entry at index, which throws ArgumentOutOfRangeException when index is
        /// negative or not below ElementCount. It then removes that entry by value, which ArrayList
        /// does by Equals on the first match. If the same entry is stored at 0 and 2, Remove(2)
        /// returns it but takes out the occurrence at 0.
        /// </summary>
        public TRoomBookRoofData Remove(int index)
        {
            TRoomBookRoofData returnValue = this.RoomBookRoofDatasCollection[index];
            this.RoomBookRoofDatasCollection.Remove(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Resolves to ArrayList.Remove(object) because the typed overload does not accept object;
        /// an obj that is not in the list leaves it unchanged.
        /// </summary>
        public void Remove(object obj)
        {
            this.RoomBookRoofDatasCollection.Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get
            {
                return this.__Count;
            }
            // The setter also marks the attribute as specified, so an explicit 0 is written.
            set
            {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoomBookRoofDataCollection RoomBookRoofDatasCollection
        {
            get
            {
                if ((this.__RoomBookRoofDatasCollection == null))
                {
                    this.__RoomBookRoofDatasCollection = new TRoomBookRoofDataCollection();
                }
                return this.__RoomBookRoofDatasCollection;
            }
            set
            {
                this.__RoomBookRoofDatasCollection = value;
            }
        }
    }
}
