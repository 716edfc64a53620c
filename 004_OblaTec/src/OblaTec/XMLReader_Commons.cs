namespace OblaTec
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Comentario XML para TAttributes.
    /// </summary>
    [XmlType(TypeName="TAttributes")]
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TAttributes
    {
        /// <summary>
        /// Comentario XML para TAttributes.__Color.
        /// </summary>
        [XmlElement(Type=typeof(TxpColor), ElementName="Color", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpColor __Color;

        /// <summary>
        /// Comentario XML para TAttributes.Color.
        /// </summary>
        [XmlIgnore()]
        public TxpColor Color
        {
            // Unlike TxpHatchAttr.Color, which is an int attribute, this Color is a child element
            // object, and reading it creates an empty one if absent.
            get
            {
                if (this.__Color==null){this.__Color=new TxpColor();}
                return this.__Color;
            }
            set
            {
                this.__Color=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TAttributes.__LineType.
        /// </summary>
        [XmlAttribute(AttributeName="LineType", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __LineType;

        /// <summary>
        /// Comentario XML para TAttributes.__LineTypeSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __LineTypeSpecified;

        /// <summary>
        /// Comentario XML para TAttributes.LineType.
        /// </summary>
        [XmlIgnore()]
        public int LineType
        {
            get
            {
                return this.__LineType;
            }
            // Raw int with no validation; the presence flag is set so the value is written back.
            set
            {
                this.__LineType=value;
                this.__LineTypeSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TAttributes.__LineWidth.
        /// </summary>
        [XmlAttribute(AttributeName="LineWidth", DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __LineWidth;

        /// <summary>
        /// Comentario XML para TAttributes.__LineWidthSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __LineWidthSpecified;

        /// <summary>
        /// Comentario XML para TAttributes.LineWidth.
        /// </summary>
        [XmlIgnore()]
        public decimal LineWidth
        {
            get
            {
                return this.__LineWidth;
            }
            // LineWidth here is decimal, while TxpHatchAttr.LineWidth is int; values are not
            // interchangeable without conversion.
            set
            {
                this.__LineWidth=value;
                this.__LineWidthSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TAttributes.__Priority.
        /// </summary>
        [XmlAttribute(AttributeName="Priority", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __Priority;

        /// <summary>
        /// Comentario XML para TAttributes.__PrioritySpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __PrioritySpecified;

        /// <summary>
        /// Comentario XML para TAttributes.Priority.
        /// </summary>
        [XmlIgnore()]
        public int Priority
        {
            get
            {
                return this.__Priority;
            }
            // Sets the presence flag for Priority, following the same Specified pattern.
            set
            {
                this.__Priority=value;
                this.__PrioritySpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TAttributes.__BuildingID.
        /// </summary>
        [XmlAttribute(AttributeName="BuildingID", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __BuildingID;

        /// <summary>
        /// Comentario XML para TAttributes.__BuildingIDSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __BuildingIDSpecified;

        /// <summary>
        /// Comentario XML para TAttributes.BuildingID.
        /// </summary>
        [XmlIgnore()]
        public int BuildingID
        {
            get
            {
                return this.__BuildingID;
            }
            // Zero is ambiguous unless __BuildingIDSpecified is checked.
            set
            {
                this.__BuildingID=value;
                this.__BuildingIDSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TAttributes.__FloorIndex.
        /// </summary>
        [XmlAttribute(AttributeName="FloorIndex", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __FloorIndex;

        /// <summary>
        /// Comentario XML para TAttributes.__FloorIndexSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __FloorIndexSpecified;

        /// <summary>
        /// Comentario XML para TAttributes.FloorIndex.
        /// </summary>
        [XmlIgnore()]
        public int FloorIndex
        {
            get
            {
                return this.__FloorIndex;
            }
            // FloorIndex of 0 may be a real floor, so presence must be read from
            // __FloorIndexSpecified rather than inferred from the value.
            set
            {
                this.__FloorIndex=value;
                this.__FloorIndexSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TAttributes.__LayerName.
        /// </summary>
        [XmlAttribute(AttributeName="LayerName", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __LayerName;

        /// <summary>
        /// Comentario XML para TAttributes.LayerName.
        /// </summary>
        [XmlIgnore()]
        public string LayerName
        {
            // A null LayerName is omitted from the output; no presence flag exists for it.
            get
            {
                return this.__LayerName;
            }
            set
            {
                this.__LayerName=value;
            }
        }
                
    }
    /// <summary>
    /// Comentario XML para TxpHatchAttr.
    /// </summary>
    [XmlType(TypeName="TxpHatchAttr")]
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpHatchAttr
    {
        /// <summary>
        /// Comentario XML para TxpHatchAttr.__PatternType.
        /// </summary>
        [XmlAttribute(AttributeName="PatternType", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __PatternType;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.__PatternTypeSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __PatternTypeSpecified;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.PatternType.
        /// </summary>
        [XmlIgnore()]
        public int PatternType
        {
            get
            {
                return this.__PatternType;
            }
            // Raw pattern code with no range check; setting it marks it as present.
            set
            {
                this.__PatternType=value;
                this.__PatternTypeSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpHatchAttr.__Color.
        /// </summary>
        [XmlAttribute(AttributeName="Color", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __Color;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.__ColorSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ColorSpecified;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.Color.
        /// </summary>
        [XmlIgnore()]
        public int Color
        {
            get
            {
                return this.__Color;
            }
            // This Color is an int attribute, unlike the element-valued TAttributes.Color.
            set
            {
                this.__Color=value;
                this.__ColorSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpHatchAttr.__LineType.
        /// </summary>
        [XmlAttribute(AttributeName="LineType", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __LineType;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.__LineTypeSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __LineTypeSpecified;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.LineType.
        /// </summary>
        [XmlIgnore()]
        public int LineType
        {
            get
            {
                return this.__LineType;
            }
            set
            {
                this.__LineType=value;
                this.__LineTypeSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpHatchAttr.__LineWidth.
        /// </summary>
        [XmlAttribute(AttributeName="LineWidth", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __LineWidth;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.__LineWidthSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __LineWidthSpecified;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.LineWidth.
        /// </summary>
        [XmlIgnore()]
        public int LineWidth
        {
            get
            {
                return this.__LineWidth;
            }
            // Integer width here; decimal fractions assigned from TAttributes.LineWidth need
            // explicit conversion.
            set
            {
                this.__LineWidth=value;
                this.__LineWidthSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpHatchAttr.__Direction.
        /// </summary>
        [XmlAttribute(AttributeName="Direction", DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Direction;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.__DirectionSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.Direction.
        /// </summary>
        [XmlIgnore()]
        public decimal Direction
        {
            get
            {
                return this.__Direction;
            }
            // Same Specified rule as the other numeric attributes.
            set
            {
                this.__Direction=value;
                this.__DirectionSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpHatchAttr.__hds.
        /// </summary>
        [XmlAttribute(AttributeName="hds", DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __hds;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.__hdsSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __hdsSpecified;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.hds.
        /// </summary>
        [XmlIgnore()]
        public decimal hds
        {
            get
            {
                return this.__hds;
            }
            // Follows the Specified pattern; hds is written only after this setter runs or after
            // it was read from the file.
            set
            {
                this.__hds=value;
                this.__hdsSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpHatchAttr.__hst.
        /// </summary>
        [XmlAttribute(AttributeName="hst", DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __hst;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.__hstSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __hstSpecified;

        /// <summary>
        /// Comentario XML para TxpHatchAttr.hst.
        /// </summary>
        [XmlIgnore()]
        public decimal hst
        {
            get
            {
                return this.__hst;
            }
            // Follows the Specified pattern; hst is written only after this setter runs or after
            // it was read from the file.
            set
            {
                this.__hst=value;
                this.__hstSpecified=true;
            }
        }
                
    }
    /// <summary>
    /// Comentario XML para TProfileLoop.
    /// </summary>
    [XmlType(TypeName="TProfileLoop")]
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TProfileLoop
    {
        /// <summary>
        /// Comentario XML para TProfileLoop.GetEnumerator.
        /// </summary>
        [DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            // This goes through the lazy property, so enumerating an empty loop yields nothing
            // instead of throwing, and allocates the collection. DispId(-4) is the COM new-enum
            // identifier, which lets COM clients iterate with For Each.
            return this.VirPrimCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Comentario XML para TProfileLoop.__VirPrimCollection.
        /// </summary>
        [XmlElement(Type=typeof(TxpVirPrim), ElementName="VirPrim", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVirPrimCollection __VirPrimCollection;

        /// <summary>
        /// Comentario XML para TProfileLoop.Add.
        /// </summary>
        public TxpVirPrim Add(TxpVirPrim obj)
        {
            // The list members are all routed through the lazily created collection, so none of
            // them fail on a loop that had no VirPrim elements.
            return VirPrimCollection.Add(obj);
        }
        /// <summary>
        /// Comentario XML para TProfileLoop.this.
        /// </summary>
        [XmlIgnore()]
        public TxpVirPrim this[int index]
        {
            get
            {
                // Index bounds are enforced by the collection, not here.
                return VirPrimCollection[index];
            }
        }		

		/// <summary>
		/// Comentario XML para TProfileLoop.ElementCount.
		/// </summary>
		[XmlIgnore()]
		public int ElementCount
		{
			get
			{
				// Counts the primitives actually held. This is independent of the Count attribute
				// below, which is neither read nor updated by Add, Remove or Clear.
				return VirPrimCollection.Count;
			}
		}	
		
        /// <summary>
        /// Comentario XML para TProfileLoop.Clear.
        /// </summary>
        public void Clear()
        {
            // The Count attribute and its flag are left unchanged, so a cleared loop can still be
            // written with a non-zero Count.
            VirPrimCollection.Clear();
        }
        /// <summary>
        /// Comentario XML para TProfileLoop.Remove.
        /// </summary>
        public TxpVirPrim Remove(int index)
        {
            // The element is fetched before removal so it can be returned. An out-of-range index
            // fails on this lookup, before anything is removed.
            TxpVirPrim Retorno=VirPrimCollection[index];
            VirPrimCollection.Remove(Retorno);
            return Retorno;
        }
        /// <summary>
        /// Comentario XML para TProfileLoop.Remove.
        /// </summary>
        public void Remove(object obj)
        {
            // Removes by object rather than by position; the Count attribute is again left
            // untouched.
            VirPrimCollection.Remove(obj);
        }
        
        /// <summary>
        /// Comentario XML para TProfileLoop.VirPrimCollection.
        /// </summary>
        [XmlIgnore()]
        public TxpVirPrimCollection VirPrimCollection
        {
            get
            {
                // Because the XmlElement name is VirPrim on a collection, items serialize as
                // repeated VirPrim children directly under the loop, with no wrapper element.
                if (this.__VirPrimCollection==null){this.__VirPrimCollection=new TxpVirPrimCollection();}
                return this.__VirPrimCollection;
            }
            set
            {
                this.__VirPrimCollection=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TProfileLoop.__Count.
        /// </summary>
        [XmlAttribute(AttributeName="Count", DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Count;

        /// <summary>
        /// Comentario XML para TProfileLoop.__CountSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// Comentario XML para TProfileLoop.Count.
        /// </summary>
        [XmlIgnore()]
        public decimal Count
        {
            get
            {
                return this.__Count;
            }
            // Count is a decimal attribute taken from the file as-is. Keeping it equal to
            // ElementCount is the caller's job; nothing here enforces it.
            set
            {
                this.__Count=value;
                this.__CountSpecified=true;
            }
        }
                
    }
}
