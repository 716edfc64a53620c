using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.ComponentModel;

namespace ALS.Updater
{
    [System.Xml.Serialization.XmlType("TUpdateItems")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.SerializableAttribute()]
    public class TUpdateItems
    {

        /// <summary>
        /// XmlSerializer writes the Count attribute only when __CountSpecified is true. Setting it
        /// through the Count property sets that flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;

        [System.Xml.Serialization.XmlElementAttribute("UpdateItem", typeof(TUpdateItem), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUpdateItemCollection __UpdateItemCollection;

        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return (UpdateItemCollection.GetEnumerator());
        }
        public TUpdateItem Add(TUpdateItem obj)
        {
            return (UpdateItemCollection.Add(obj));
        }
        [System.Xml.Serialization.XmlIgnore()]
        public TUpdateItem this[int index]
        {
            get { return UpdateItemCollection[index]; }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public int ElementCount
        {
            get { return UpdateItemCollection.Count; }
        }
        public void Clear()
        {
            UpdateItemCollection.Clear();
        }
        /// <summary>
        /// An index out of range throws from the underlying ArrayList.
        /// </summary>
        public TUpdateItem Remove(int index)
        {
            TUpdateItem tmpObj;
            tmpObj = UpdateItemCollection[index];
            UpdateItemCollection.Remove(tmpObj);
            return tmpObj;
        }
        public void Remove(object obj)
        {
            UpdateItemCollection.Remove(obj);
        }
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Count
        {
            get
            {
                return this.__Count;
            }
            set
            {
                this.__Count = value;
                __CountSpecified = true;
            }
        }

        /// <summary>
        /// Created lazily, so the wrapper methods never see a null collection, even after
        /// deserialising a list with no UpdateItem elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TUpdateItemCollection UpdateItemCollection
        {
            get
            {
                if ((this.__UpdateItemCollection == null))
                {
                    this.__UpdateItemCollection = new TUpdateItemCollection();
                }
                return this.__UpdateItemCollection;
            }
            set
            {
                this.__UpdateItemCollection = value;
            }
        }
    }
    [Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TUpdateItem")]
    public class TUpdateItem
    {

        [System.Xml.Serialization.XmlAttributeAttribute("ProjectName", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ProjectName;

        [System.Xml.Serialization.XmlAttributeAttribute("Executable", DataType = "boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Executable;

        [System.Xml.Serialization.XmlAttributeAttribute("FileToRun", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FileToRun;
        #region properties
        [System.Xml.Serialization.XmlIgnore()]
        public string ProjectName
        {
            get { return __ProjectName; }
            set { __ProjectName = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool Executable
        {
            get { return __Executable; }
            set { __Executable = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string FileToRun
        {
            get { return __FileToRun; }
            set { __FileToRun = value; }
        }
        #endregion
    }

    /// <summary>
    /// A typed wrapper over ArrayList. The indexer casts, so a non-TUpdateItem added through the
    /// base methods throws when read.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TUpdateItemCollection : System.Collections.ArrayList
    {
        public TUpdateItem Add(TUpdateItem obj)
        {
            base.Add(obj);
            return (obj);
        }

        public TUpdateItem Add()
        {
            return (Add(new TUpdateItem()));
        }

        public void Insert(int index, TUpdateItem obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(TUpdateItem obj)
        {
            base.Remove(obj);
        }
        public new TUpdateItem this[int index]
        {
            get
            {
                return ((TUpdateItem)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }
    /// <summary>
    /// The root element is "UpdateItems" in this namespace, so documents must use the same
    /// namespace to deserialise.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("UpdateItems", Namespace = "http://www.vendor.example", IsNullable = false)]
    [Serializable()]
    public class UpdateItems : TUpdateItems
    {
    }
}
