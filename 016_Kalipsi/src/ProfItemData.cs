/*
 * Holds three distances and three on/off flags, in the order street, vegetation, neighbor. It has
 * public properties and a parameterless constructor, so XmlSerializer can round-trip it.
 */
using System;
using System.Xml.Serialization;

namespace Kalipsi
{
    [Serializable]
    [XmlRoot("ProfItemData")]
    public class ProfItemData
    {
        public double distStreet { get; set; }
        public double distVegetation { get; set; }
        public double distNeighbor { get; set; }
        public bool enaStreet { get; set; }
        public bool enaVegetation { get; set; }
        public bool enaNeighbor { get; set; }

        /// <summary>
        /// XmlSerializer builds instances here and then sets only the elements present, so a
        /// missing element keeps -1 or false.
        /// </summary>
        public ProfItemData() {
            distStreet = -1;
            distVegetation = -1;
            distNeighbor = -1;
            enaStreet = false;
            enaVegetation = false;
            enaNeighbor = false;
        }

        public ProfItemData(double Dist1, double Dist2, double Dist3, bool Ena1, bool Ena2, bool Ena3) {
            distStreet = Dist1;
            distVegetation = Dist2;
            distNeighbor = Dist3;
            enaStreet = Ena1;
            enaVegetation = Ena2;
            enaNeighbor = Ena3;
        
        }

        
    }
}
