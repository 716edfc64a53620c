/*
 * Holds an ordered set of polyline nodes that XmlSerializer reads and writes as an optional Count
 * attribute followed by a run of PolylineNode child elements. It also gives callers list-style
 * access to those nodes. Every list operation goes through the PolylineNodeCollection property,
 * which creates the backing collection on first use, so no method here meets a null collection.
 * The Count value is stored on its own and is not kept in step with the number of nodes;
 * ElementCount reports the real size.
 */
namespace OblaTec
{
    using System.Xml.Serialization;
    using System.Collections;
    using System.ComponentModel;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TPolylineNodes")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TPolylineNodes {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// With no wrapper element, each node becomes its own PolylineNode element directly under
        /// this one; a null field writes no node elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PolylineNode", Type=typeof(TxpPolylineNode), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPolylineNodeCollection __PolylineNodeCollection;
        /// <summary>
        /// DispId -4 is the COM enumerator id, so COM clients can loop over the nodes with For
        /// Each; the loop runs over the live collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return PolylineNodeCollection.GetEnumerator();
        }
    
        /// <summary>
        /// Adds the specified obj.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public TxpPolylineNode Add(TxpPolylineNode obj)
        { 
            return PolylineNodeCollection.Add(obj);
        }
    
        /// <summary>
        /// Gets at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        [XmlIgnoreAttribute()]
        public TxpPolylineNode this[int index]
        { 
            get{ return PolylineNodeCollection[index]; }
        }

        /// <summary>
        /// Gets the element count.
        /// </summary>
        /// <value>The element count.</value>
        [XmlIgnoreAttribute()]
        public int ElementCount
        { 
            // Counts the stored nodes, unlike Count, which only echoes the serialized attribute;
            // after three Add calls ElementCount is 3 while Count stays 0 until it is assigned.
            get{ return PolylineNodeCollection.Count;}
        }
    
        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        { 
            PolylineNodeCollection.Clear();
        }
        /// <summary>
        /// Removes the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public TxpPolylineNode Remove(int index)
        { 
            // Fetches the node at the index first so the same object can be removed by reference
            // and then returned; Remove(2) returns what was the third node.
            TxpPolylineNode a = PolylineNodeCollection[index];
            PolylineNodeCollection.Remove(a);
            return a;
        }
    
        /// <summary>
        /// Removes the specified obj.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public void Remove(object obj)
        { 
            // An int argument binds to the Remove(int) overload above, so this overload is reached
            // only with a non-int argument.
            PolylineNodeCollection.Remove(obj);
        }

        [XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                // Assigning through the property marks the attribute for output even when the
                // value is 0; writing __Count directly does not raise the flag.
                this.__CountSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TxpPolylineNodeCollection PolylineNodeCollection {
            get {
                // Because the collection is created lazily, even a plain read such as ElementCount
                // leaves an empty collection in place.
                if ((this.__PolylineNodeCollection == null)) {
                    this.__PolylineNodeCollection = new TxpPolylineNodeCollection();
                }
                return this.__PolylineNodeCollection;
            }
            set {
                this.__PolylineNodeCollection = value;
            }
        }
    }
}
