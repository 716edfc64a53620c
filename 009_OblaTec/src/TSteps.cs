/*
 * Serializes a list of step elements plus an independent decimal Count attribute. All list
 * operations, including the foreach enumerator, delegate to StepCollection, which is created empty
 * on first access. Count is written only when __CountSpecified is true, which happens when its
 * setter runs or when the attribute is read from XML.
 */
namespace OblaTec
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TSteps")]
    public class TSteps
    {
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        /// <summary>
        /// The collection is written as repeated Step elements directly inside this element, with
        /// no extra wrapper element, and is left out when the field is null.
        /// </summary>
        [XmlElement(ElementName="Step", IsNullable=false, Type=typeof(TxpStep)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpStepCollection __StepCollection;

        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.StepCollection.GetEnumerator();
        }

        public TxpStep Add(TxpStep obj)
        {
            return this.StepCollection.Add(obj);
        }

        public void Clear()
        {
            this.StepCollection.Clear();
        }

        /// <summary>
        /// Relies on the collection being an ArrayList at run time; ArrayList.Remove drops the
        /// first equal entry and ignores a missing one.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList) this.StepCollection).Remove(obj);
        }

        public TxpStep Remove(int index)
        {
            TxpStep step = this.StepCollection[index];
            this.StepCollection.Remove(step);
            return step;
        }

        [XmlIgnore]
        public decimal Count
        {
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
        /// ElementCount reflects the live list; for example, after two Add calls on an empty
        /// instance it is 2 while Count stays 0.
        /// </summary>
        [XmlIgnore]
        public int ElementCount
        {
            get
            {
                return this.StepCollection.Count;
            }
        }

        [XmlIgnore]
        public TxpStep this[int index]
        {
            get
            {
                return this.StepCollection[index];
            }
        }

        [XmlIgnore]
        public TxpStepCollection StepCollection
        {
            get
            {
                if (this.__StepCollection == null)
                {
                    this.__StepCollection = new TxpStepCollection();
                }
                return this.__StepCollection;
            }
            set
            {
                this.__StepCollection = value;
            }
        }
    }
}
