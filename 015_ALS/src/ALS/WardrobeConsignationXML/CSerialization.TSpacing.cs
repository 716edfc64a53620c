/*
 * Stores a list of doubles for the XmlSerializer as repeated Item elements, beside a Count
 * attribute kept in its own field. The list is built on first use through ItemCollection, so Add,
 * Clear and the indexer work on a new object. Count is not tied to the list: adding or removing
 * items changes only ElementCount. Count itself is written only after its setter ran or after it
 * was read from XML. CStep2XMLData holds one of these as its Spacing element.
 */
namespace ALS.WardrobeConsignationXML {
    using System.Xml.Serialization;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TSpacing")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Serializable()]
    public class TSpacing {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Type=typeof(double) with DataType double tells the serializer that each item is a plain
        /// double, written as its own Item element directly under TSpacing. For the values 1.5 and
        /// 2.0 this gives two Item elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(double), ElementName="Item", IsNullable=false, DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DoubleItemCollection __ItemCollection;
        
        /// <summary>
        /// DispId -4 exposes this as the enumerator for COM clients. In C#, a foreach over a
        /// TSpacing yields the items typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public IEnumerator GetEnumerator() {
            return ItemCollection.GetEnumerator();
        }
        
        public double Add(double obj) {
            return ItemCollection.Add(obj);
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double this[int index] {
            get {
                return ((double)(ItemCollection[index]));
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
        /// This removes by position, so the item at the given index is removed. With items
        /// 1.5, 2.0, 1.5, Remove(2) removes the item at index 2.
        /// </summary>
        public double Remove(int index) {
            double retval = ItemCollection[index];
            ItemCollection.RemoveAt(index);
            return retval;
        }
        
        public void Remove(object obj) {
            ItemCollection.Remove(obj);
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
        public DoubleItemCollection ItemCollection {
            get {
                if ((this.__ItemCollection == null)) {
                    this.__ItemCollection = new DoubleItemCollection();
                }
                return this.__ItemCollection;
            }
            set {
                this.__ItemCollection = value;
            }
        }
    }

}
