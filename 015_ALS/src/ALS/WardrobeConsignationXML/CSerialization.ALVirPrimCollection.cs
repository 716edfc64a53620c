/*
 * Wraps a list of ALVirPrim objects for the XmlSerializer, alongside a separate Count attribute;
 * each item becomes a repeated Item child element. The list is created on first access through
 * ItemCollection, so the list methods here never meet a null list, even on a new object or one
 * read from XML without Item elements. Count is a stored value of its own: Add, Remove and Clear
 * change ElementCount but never Count, so keeping the two equal is up to the caller.
 */
namespace ALS.WardrobeConsignationXML {
    using System.Xml.Serialization;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ALVirPrims")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Serializable()]
    public class ALVirPrims {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Because XmlElement sits on a collection field, items are written as Item elements
        /// directly inside this element, with no wrapper. IsNullable=false means a null field
        /// writes nothing rather than a nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(ALVirPrim), ElementName="Item", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ALVirPrimCollection __ItemCollection;
        
        /// <summary>
        /// DispId -4 marks this as the enumerator for COM clients. The public method also lets a C#
        /// foreach run over the items, typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public IEnumerator GetEnumerator() {
            return ItemCollection.GetEnumerator();
        }
        
        public ALVirPrim Add(ALVirPrim obj) {
            return ItemCollection.Add(obj);
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ALVirPrim this[int index] {
            get {
                return ((ALVirPrim)(ItemCollection[index]));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public int ElementCount {
            get {
                return ItemCollection.Count;
            }
        }
        
        public void Clear() {
            ItemCollection.Clear();
        }
        
        /// <summary>
        /// Looks up the item at index, removes it through the collection's Remove by value, and
        /// returns the removed item.
        /// </summary>
        public ALVirPrim Remove(int index) {
            ALVirPrim retval = ((ALVirPrim)(ItemCollection[index]));
            ItemCollection.Remove(retval);
            return retval;
        }
        
        public void Remove(object obj) {
            ((ArrayList)(ItemCollection)).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ALVirPrimCollection ItemCollection {
            get {
                if ((this.__ItemCollection == null)) {
                    this.__ItemCollection = new ALVirPrimCollection();
                }
                return this.__ItemCollection;
            }
            set {
                this.__ItemCollection = value;
            }
        }
    }

}
