/*
 * Maps classes onto XML through XmlSerializer. TEllipses holds a Count attribute and a list of
 * Ellipse child elements, TxpSurvWall holds wall attributes plus Windows and Doors children, and
 * JaldaRaXP fixes the root element name and namespace. Each value-type attribute field is paired
 * with a Specified flag that its property sets on write, so the attribute is written only once a
 * value has been assigned or read in. Child lists and objects are created lazily in their property
 * getters, so those getters never return null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.ComponentModel;

namespace OblaTec
{
    #region 数据定义 - Data Definitions
    
    /// <summary>
    /// 椭圆集合类
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [XmlType(TypeName = "TEllipses")]
    [Serializable()]
    public class TEllipses
    {
        /// <summary>
        /// XmlSerializer writes the Count attribute only when __CountSpecified is true, following
        /// the name-plus-Specified convention. The Count property sets the flag on write, and
        /// reading input that has the attribute sets it too, but assigning __Count directly does
        /// not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "Count", DataType = "decimal")]
        public decimal __Count;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __CountSpecified;

        /// <summary>
        /// With no wrapper element, each list item is written as its own Ellipse child directly
        /// under this element, and Ellipse children are gathered back into this list when read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TxpEllipse), ElementName = "Ellipse", IsNullable = false)]
        public TxpEllipseCollection __EllipseCollection;

        /// <summary>
        /// DispId -4 is the COM enumerator id, so COM clients can iterate with for each. The
        /// enumerator comes through the EllipseCollection property, so it yields an empty list
        /// instead of failing when none exists yet.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return EllipseCollection.GetEnumerator();
        }
        public TxpEllipse Add(TxpEllipse obj)
        {
            return EllipseCollection.Add(obj);
        }
        [System.Xml.Serialization.XmlIgnore()]
        public TxpEllipse this[int index]
        {
            get { return EllipseCollection[index]; }
        }
        /// <summary>
        /// ElementCount is the real number of items, while Count is a separate stored attribute
        /// that Add, Remove and Clear leave untouched; after three ellipses are added to a fresh
        /// object, Count still reads 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int ElementCount
        {
            get { return EllipseCollection.Count; }
        }
        public void Clear()
        {
            EllipseCollection.Clear();
        }
        public TxpEllipse Remove(int index)
        {
            // The item is looked up by position first so that it can be returned after it is
            // removed by reference.
            TxpEllipse obj = EllipseCollection[index];
            EllipseCollection.Remove(obj);
            return obj;
        }
        public void Remove(object obj)
        {
            ((System.Collections.ArrayList)EllipseCollection).Remove(obj);
        }
        [XmlIgnore()]
        public decimal Count
        {
            get { return __Count; }
            set { __Count = value; __CountSpecified = true; }
        }
        [XmlIgnore()]
        public TxpEllipseCollection EllipseCollection
        {
            get
            {
                // The list is created on first read; an empty list adds no Ellipse elements when
                // serialized.
                if (__EllipseCollection == null)
                {
                    __EllipseCollection = new TxpEllipseCollection();
                }
                return __EllipseCollection;
            }
            set { __EllipseCollection = value; }
        }
    }

    /// <summary>
    /// SurvWall元素
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [XmlType(TypeName = "TxpSurvWall")]
    [Serializable()]
    public class TxpSurvWall
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "PrimID", DataType = "int")]
        public int __PrimID;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __PrimIDSpecified;

        /// <summary>
        /// This string has no Specified flag; XmlSerializer leaves the attribute out when the value
        /// is null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "MaterialName", DataType = "string")]
        public string __MaterialName;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "BaseHeight", DataType = "decimal")]
        public decimal __BaseHeight;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __BaseHeightSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "Height", DataType = "decimal")]
        public decimal __Height;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __HeightSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TSurvOpenings), ElementName = "Windows", IsNullable = false)]
        public TSurvOpenings __Windows;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TSurvOpenings), ElementName = "Doors", IsNullable = false)]
        public TSurvOpenings __Doors;

        [XmlIgnore()]
        public int PrimID
        {
            get { return __PrimID; }
            set { __PrimID = value; __PrimIDSpecified = true; }
        }
        [XmlIgnore()]
        public string MaterialName
        {
            get { return __MaterialName; }
            set { __MaterialName = value; }
        }
        [XmlIgnore()]
        public decimal BaseHeight
        {
            get { return __BaseHeight; }
            set { __BaseHeight = value; __BaseHeightSpecified = true; }
        }
        [XmlIgnore()]
        public decimal Height
        {
            get { return __Height; }
            set { __Height = value; __HeightSpecified = true; }
        }
        [XmlIgnore()]
        public TSurvOpenings Windows
        {
            get
            {
                // Reading Windows or Doors creates an empty object, which XmlSerializer then
                // writes as an empty child element, so merely reading these properties changes the
                // XML that is produced.
                if (__Windows == null)
                {
                    __Windows = new TSurvOpenings();
                }
                return __Windows;
            }
            set { __Windows = value; }
        }
        [XmlIgnore()]
        public TSurvOpenings Doors
        {
            get
            {
                if (__Doors == null)
                {
                    __Doors = new TSurvOpenings();
                }
                return __Doors;
            }
            set { __Doors = value; }
        }
    }

    /// <summary>
    /// JaldaRaXP根元素
    /// </summary>
    [XmlRootAttribute(ElementName = "JaldaRaXP", Namespace = "http://www.archxp.com", IsNullable = false)]
    [Serializable()]
    public class JaldaRaXP : TJaldaRaXP
    {
    }

    #endregion
}
