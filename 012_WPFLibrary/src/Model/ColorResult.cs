using System.IO;
using System.Xml.Serialization;

namespace WPFLibrary.Model
{
    /// <summary>
    /// Szín eredmény
    /// </summary>
    public class ColorResult
    {
        /// <summary>
        /// Konstruktor, mely inicializál néhány alap adatot
        /// </summary>
        public ColorResult()
        {
            // -1 and ResultOK false mark a result where no colour was chosen.
            this.LogicalColor = -1;
            this.RGB = -1;
            this.ColorName = "";
            this.IsNoColor = false;
            this.IsLayerColor = false;
            this.ResultOK = false;
        }

        /// <summary>
        /// Logikai szín
        /// </summary>
        public int LogicalColor { get; set; }
        /// <summary>
        /// RGB
        /// </summary>
        public int RGB { get; set; }
        /// <summary>
        /// Szín neve
        /// </summary>
        public string ColorName { get; set; }
        /// <summary>
        /// Ha üres.
        /// </summary>
        public bool IsNoColor { get; set; }

        /// <summary>
        /// Ha fólia szín
        /// </summary>
        public bool IsLayerColor { get; set; }

        /// <summary>
        /// Ha az eredmény OK
        /// </summary>
        public bool ResultOK { get; set; }

        /// <summary>
        /// Átalakítja XML-lé
        /// </summary>
        /// <returns></returns>
        public string ToXML()
        {
            
            // The whole object, including ResultOK and the flags, is written as XML for the
            // caller.
            using (StringWriter sw = new StringWriter())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ColorResult));
                serializer.Serialize(sw, this);
                return sw.ToString();
            }
        }
    }
}
