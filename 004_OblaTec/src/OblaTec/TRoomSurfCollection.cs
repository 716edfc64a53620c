/*
 * Holds TRoomSurf objects in an ArrayList with typed Add, Insert, Remove and indexer members, each
 * forwarding through an object cast to the untyped base member.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OblaTec {
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TRoomSurfCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TRoomSurf Add(TRoomSurf obj) {
            // The cast selects ArrayList.Add(object), avoiding recursion into this method; the
            // surface itself is returned.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TRoomSurf Add() {
            return this.Add(new TRoomSurf());
        }
        
        /// <remarks/>
        public new void Insert(int index, TRoomSurf obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TRoomSurf obj) {
            this.Remove(((object)(obj)));
        }
        
        public new TRoomSurf this[int index] {
            get {
                // A read throws InvalidCastException if a non-TRoomSurf was stored through the
                // inherited object members.
                return ((TRoomSurf)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
}
