using System;

namespace ADEWrapper
{
    /// <summary>Helper functions of the geometry: distance and direction of two points.</summary>
    internal static class Module1
    {
        /// <summary>The distance from a to b (in the plane).</summary>
        public static double ph(ADEPoint a, ADEPoint b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>The direction from a to b in degrees: 0 = east, counter-clockwise, in [0, 360).</summary>
        public static double pi(ADEPoint a, ADEPoint b)
        {
            double angle = Math.Atan2(b.Y - a.Y, b.X - a.X) * 180.0 / Math.PI;
            if (angle < 0)
                angle += 360.0;
            return angle >= 360.0 ? 0.0 : angle;
        }
    }
}
