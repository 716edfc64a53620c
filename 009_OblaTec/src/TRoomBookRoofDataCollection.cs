/*
 * Typed ArrayList of TRoomBookRoofData whose overloads accept and return that type. The inherited
 * object-typed members stay callable, so anything else added through them makes the typed
 * indexer's cast throw InvalidCastException.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace OblaTec
{
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TRoomBookRoofDataCollection : System.Collections.ArrayList
    {
        public TRoomBookRoofData Add(TRoomBookRoofData obj)
        {
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// Appends a new empty entry and returns it so the caller can fill it in place.
        /// </summary>
        public TRoomBookRoofData Add()
        {
            return this.Add(new TRoomBookRoofData());
        }

        public void Insert(int index, TRoomBookRoofData obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(TRoomBookRoofData obj)
        {
            base.Remove(obj);
        }

        public new TRoomBookRoofData this[int index]
        {
            get
            {
                return ((TRoomBookRoofData)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }
}
