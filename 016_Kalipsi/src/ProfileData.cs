namespace Kalipsi
{
    /// <summary>
    /// The profile's contour groups. The values are the contour indices 0..3 that the general settings
    /// dialog cycles through and sends to the host as actContour.
    /// </summary>
    public class ProfileData
    {
        public enum ContourType
        {
            contEstate,
            contStreet,
            contVegetation,
            contNeighbor
        }
    }
}
