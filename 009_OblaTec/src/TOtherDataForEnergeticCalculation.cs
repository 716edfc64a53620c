/*
 * Carries four optional double attributes and one nested RoomBookRoofDatas element for XML
 * serialization. Each double has a matching Specified flag: the property setter stores the value
 * and raises the flag, and XmlSerializer writes the attribute only while the flag is true. As a
 * result, an attribute set to 0.0 is still written, while one never set is left out. The nested
 * element is created on demand by its property getter, so merely reading that property makes it
 * appear in the output.
 */
using System;
using System.Xml.Serialization;

namespace OblaTec
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TOtherDataForEnergeticCalculation")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TOtherDataForEnergeticCalculation
    {
        /// <summary>
        /// Paired with __ConnWallArcLengthForBasementSpecified by name. After deserialization, a
        /// false flag means the attribute was absent and this field holds its default 0.0, not a
        /// value read from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ConnWallArcLengthForBasement", DataType = "double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Double __ConnWallArcLengthForBasement;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ConnWallArcLengthForBasementSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ConnWallArcAvgUvalForBasement", DataType = "double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Double __ConnWallArcAvgUvalForBasement;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ConnWallArcAvgUvalForBasementSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ConnWallArcLength", DataType = "double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Double __ConnWallArcLength;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ConnWallArcLengthSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ConnWallArcAvgUval", DataType = "double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Double __ConnWallArcAvgUval;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ConnWallArcAvgUvalSpecified;

        /// <summary>
        /// IsNullable false keeps a null field out of the XML entirely instead of emitting an
        /// element marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TRoomBookRoofDatas), ElementName = "RoomBookRoofDatas", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoomBookRoofDatas __RoomBookRoofDatas;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ConnWallArcLengthForBasement
        {
            get
            {
                return this.__ConnWallArcLengthForBasement;
            }
            // Both the value and the flag are set here. Writing the public field directly skips
            // the flag, so such a value is not serialized unless the flag is also set.
            set
            {
                this.__ConnWallArcLengthForBasement = value;
                this.__ConnWallArcLengthForBasementSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ConnWallArcAvgUvalForBasement
        {
            get
            {
                return this.__ConnWallArcAvgUvalForBasement;
            }
            set
            {
                this.__ConnWallArcAvgUvalForBasement = value;
                this.__ConnWallArcAvgUvalForBasementSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ConnWallArcLength
        {
            get
            {
                return this.__ConnWallArcLength;
            }
            set
            {
                this.__ConnWallArcLength = value;
                this.__ConnWallArcLengthSpecified = true;
            }
        }

        /// <summary>
        /// Same pattern as the other three: setting ConnWallArcAvgUval to 0 writes the attribute
        /// with value 0, while leaving it untouched writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ConnWallArcAvgUval
        {
            get
            {
                return this.__ConnWallArcAvgUval;
            }
            set
            {
                this.__ConnWallArcAvgUval = value;
                this.__ConnWallArcAvgUvalSpecified = true;
            }
        }

        /// <summary>
        /// The getter replaces a null field with a new empty TRoomBookRoofDatas, and from then on
        /// the serializer emits a RoomBookRoofDatas element even if it has no entries. Setting the
        /// property to null drops the element again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoomBookRoofDatas RoomBookRoofDatas
        {
            get
            {
                if ((this.__RoomBookRoofDatas == null))
                {
                    this.__RoomBookRoofDatas = new TRoomBookRoofDatas();
                }
                return this.__RoomBookRoofDatas;
            }
            set
            {
                this.__RoomBookRoofDatas = value;
            }
        }
    }
}
