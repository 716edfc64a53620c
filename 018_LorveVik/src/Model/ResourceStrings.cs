using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace WPFLibrary.Model
{
    /// <summary>
    /// The host's dialog strings in its language (DialogCaller.InitResourceStrings):
    /// &lt;ResourceStrings&gt;&lt;String ID="9238"&gt;text&lt;/String&gt;...&lt;/ResourceStrings&gt;.
    /// </summary>
    [XmlRoot("ResourceStrings")]
    public class ResourceStrings
    {
        [XmlElement("String")]
        public List<ResourceString> Strings { get; set; } = new List<ResourceString>();
    }

    public class ResourceString
    {
        [XmlAttribute("ID")]
        public int ID { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    internal static partial class DialogResources
    {
        /// <summary>The host's strings; none until the host gives its XML.</summary>
        public static ResourceStrings Resources { get; set; } = new ResourceStrings();

        /// <summary>The host's string of this id; "" when the host gave none.</summary>
        public static string GetDialogString(int id)
        {
            return Resources.Strings.FirstOrDefault(s => s.ID == id)?.Text ?? "";
        }
    }
}
