/*
 * Holds one building record for XML serialization. Identifier, Name, RelativeLevelInc and Status
 * become attributes, and Floors becomes a child element. Each public property is XmlIgnore and
 * forwards to a double-underscore field, which is what the XmlSerializer actually reads and
 * writes. Value-type attributes carry a companion Specified flag that only their setters raise, so
 * such an attribute appears in the output only after its property has been assigned or after it
 * was read from input. Name has no flag and is left out only when null. Floors is created on first
 * read, so callers can fill it without checking for null.
 */
namespace OblaTec {
    using System;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpBuilding")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBuilding {
        
        /// <summary>
        /// The serializer writes this only while __IdentifierSpecified is true. An Identifier of 0
        /// set through the property is still written, but a default 0 that was never assigned is
        /// not.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Identifier", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Identifier;
        /// <summary>
        /// The serializer finds this flag by its name, the field name followed by Specified, so
        /// renaming either field breaks the link. It also sets the flag when it reads the
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IdentifierSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        /// <summary>
        /// RelativeLevelInc and Status are xs:decimal attributes held as System.Decimal, so a value
        /// such as 0.1 survives a round trip exactly.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RelativeLevelInc", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RelativeLevelInc;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RelativeLevelIncSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Status", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Status;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __StatusSpecified;
        /// <summary>
        /// With IsNullable false, a null __Floors is left out of the XML rather than written as a
        /// nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TFloors), ElementName="Floors", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TFloors __Floors;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Identifier {
            get {
                return this.__Identifier;
            }
            // The setter raises the flag even when the same value is assigned again. Nothing here
            // clears it, so dropping the attribute needs __IdentifierSpecified set to false
            // directly.
            set {
                this.__Identifier = value;
                this.__IdentifierSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return this.__Name;
            }
            // Assigning null removes the Name attribute from the next output, because strings rely
            // on null rather than on a flag.
            set {
                this.__Name = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RelativeLevelInc {
            get {
                return this.__RelativeLevelInc;
            }
            set {
                this.__RelativeLevelInc = value;
                this.__RelativeLevelIncSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Status {
            get {
                return this.__Status;
            }
            set {
                this.__Status = value;
                this.__StatusSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TFloors Floors {
            // Reading Floors on a fresh object stores an empty TFloors. From then on a Floors
            // element is written, even if it was never filled in.
            get {
                if ((this.__Floors == null)) {
                    this.__Floors = new TFloors();
                }
                return this.__Floors;
            }
            set {
                this.__Floors = value;
            }
        }
    }

    
}
