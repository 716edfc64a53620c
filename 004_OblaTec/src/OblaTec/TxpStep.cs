/*
 * Records one step for XML. Height, Width, Thickness, Area and Volume are decimal attributes,
 * FreeStyle, IsRest and RampStep are boolean attributes, and Profile is a nested element. Every
 * attribute has a matching Specified flag that its property setter sets to true, and XmlSerializer
 * writes an attribute only while that flag is true. The class does no arithmetic: Area and Volume
 * are stored as given and are not derived from Height, Width or Thickness. Profile is created on
 * the first read of its getter, in the same way as the child elements of the other types shown
 * here.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlType(TypeName="TxpStep")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpStep
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Height", DataType="decimal")]
        public decimal __Height;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __HeightSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Width", DataType="decimal")]
        public decimal __Width;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __WidthSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Thickness", DataType="decimal")]
        public decimal __Thickness;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __ThicknessSpecified;

        /// <summary>
        /// Stored independently of the size attributes. For example, setting Height 0.18, Width 1.0
        /// and Thickness 0.3 does not set Area or Volume, which stay 0 and are not written until
        /// assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Area", DataType="decimal")]
        public decimal __Area;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __AreaSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Volume", DataType="decimal")]
        public decimal __Volume;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __VolumeSpecified;

        /// <summary>
        /// Written as the XML boolean text true or false when specified; on input XmlSerializer
        /// also accepts 1 and 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="FreeStyle", DataType="boolean")]
        public bool __FreeStyle;

        /// <summary>
        /// Without this flag, a false FreeStyle could not be told apart from one that was never
        /// set, since both hold false. The flag separates the two cases.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __FreeStyleSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="IsRest", DataType="boolean")]
        public bool __IsRest;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __IsRestSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="RampStep", DataType="boolean")]
        public bool __RampStep;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __RampStepSpecified;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(TxpProfile), ElementName = "Profile", IsNullable = false)]
        public TxpProfile __Profile;

        [XmlIgnore]
        public decimal Height
        {
            get
            {
                return __Height;
            }
            set
            {
                __Height = value;
                // Each setter in this class raises only its own flag, so changing Height leaves
                // Width, Area and the rest as they were.
                __HeightSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal Width
        {
            get
            {
                return __Width;
            }
            set
            {
                __Width = value;
                __WidthSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal Thickness
        {
            get
            {
                return __Thickness;
            }
            set
            {
                __Thickness = value;
                __ThicknessSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal Area
        {
            get
            {
                return __Area;
            }
            set
            {
                __Area = value;
                __AreaSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal Volume
        {
            get
            {
                return __Volume;
            }
            set
            {
                __Volume = value;
                __VolumeSpecified = true;
            }
        }

        [XmlIgnore]
        public bool FreeStyle
        {
            get
            {
                return __FreeStyle;
            }
            set
            {
                __FreeStyle = value;
                __FreeStyleSpecified = true;
            }
        }

        [XmlIgnore]
        public bool IsRest
        {
            get
            {
                return __IsRest;
            }
            set
            {
                __IsRest = value;
                __IsRestSpecified = true;
            }
        }

        [XmlIgnore]
        public bool RampStep
        {
            get
            {
                return __RampStep;
            }
            set
            {
                __RampStep = value;
                // Setting RampStep to false still marks it as specified, so the attribute is
                // written as false instead of being omitted.
                __RampStepSpecified = true;
            }
        }

        [XmlIgnore]
        public TxpProfile Profile
        {
            get
            {
                // A Profile read here before any was loaded becomes an empty TxpProfile that is
                // then written out with the step.
                if ((__Profile == null)) {
                    __Profile = new TxpProfile();
                }
                return __Profile;
            }
            set
            {
                __Profile = value;
            }
        }
    }
}
