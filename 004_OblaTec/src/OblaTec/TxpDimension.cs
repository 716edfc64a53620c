/*
 * Holds a dimension as an XML type with an optional int ID attribute, a SetName attribute and two
 * nested parameter blocks. ID is written only when __IDSpecified is true, which the ID setter
 * turns on. SetName has no flag and is left out whenever it is null. The GeneralParams and
 * UserParams getters create an empty object on first read, so reading either one is enough to make
 * its element appear the next time the object is serialized.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlType(TypeName="TxpDimension")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpDimension
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="ID", DataType="int")]
        public int __ID;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __IDSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="SetName", DataType="string")]
        public string __SetName;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        public TGeneralParams __GeneralParams;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
        public TUserParams __UserParams;

        [XmlIgnore]
        public int ID
        {
            get
            {
                return __ID;
            }
            set
            {
                __ID = value;
                // Raising the flag means an ID of 0 is still written, so a default int can be told
                // apart from a missing attribute.
                __IDSpecified = true;
            }
        }

        [XmlIgnore]
        public string SetName
        {
            get
            {
                return __SetName;
            }
            set
            {
                __SetName = value;
            }
        }

        [XmlIgnore]
        public TGeneralParams GeneralParams
        {
            get
            {
                if ((__GeneralParams == null)) {
                    __GeneralParams = new TGeneralParams();
                }
                return __GeneralParams;
            }
            // Assigning null drops the element from output, but the next read creates a new empty
            // object again.
            set
            {
                __GeneralParams = value;
            }
        }

        [XmlIgnore]
        public TUserParams UserParams
        {
            get
            {
                if ((__UserParams == null)) {
                    __UserParams = new TUserParams();
                }
                return __UserParams;
            }
            set
            {
                __UserParams = value;
            }
        }
    }
}
