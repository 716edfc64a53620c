/*
 * Checks the geometry primitive wrapper. Each test builds primitives from XML or with
 * CreateCircArc, then checks their length, the XML that ToXML writes back in the invariant number
 * format, and whether given points lie on them. The first test round-trips a line, an arc, a
 * radius-and-centre primitive and one with two semi-axes through ToXML and the XML constructor.
 * The other two trace arcs given by centre and angles or by three points.
 */
using System.Globalization;
using ADEWrapper;
using Xunit;

namespace Tests
{
    public class ADEWrapperTests
    {
        /// <summary>
        /// With the invariant format the expected strings use '.' as the decimal separator,
        /// whatever culture the test runs under.
        /// </summary>
        static readonly NumberFormatInfo Nfi = NumberFormatInfo.InvariantInfo;

        [Fact]
        public void LineLengthAndXmlRoundTrip()
        {
            var line = new ADEVirPrim("<VirPrim Kind=\"2\"><StartPoint x=\"1\" y=\"1\"/><EndPoint x=\"4\" y=\"5\"/></VirPrim>");
            // From (1,1) to (4,5) the offsets are 3 and 4, so the length is 5, checked to 9
            // decimals.
            Assert.Equal(5.0, line.GetLength(), 9);
            string xml = line.ToXML(Nfi);
            // Points read without z are written back with z="0", so the output differs from the
            // input. A second round trip must then reproduce it exactly.
            Assert.Equal("<VirPrim Kind=\"2\"><StartPoint x=\"1\" y=\"1\" z=\"0\"/><EndPoint x=\"4\" y=\"5\" z=\"0\"/></VirPrim>", xml);
            Assert.Equal(xml, new ADEVirPrim(xml).ToXML(Nfi));
            var arc = new ADEVirPrim();
            arc.CreateCircArc(2, 3, 4, 30, 60);
            // Parsing the arc's own XML and cloning the result must give identical XML, so both
            // XML reading and Clone keep every field that ToXML writes.
            Assert.Equal(arc.ToXML(Nfi), new ADEVirPrim(arc.ToXML(Nfi)).Clone().ToXML(Nfi));
            foreach (string other in new[] {
                "<VirPrim Kind=\"4\" Radius=\"2.5\"><CenterPoint x=\"1\" y=\"2\" z=\"0\"/></VirPrim>",
                "<VirPrim Kind=\"7\" StartAngle=\"10\" EndAngle=\"80\" RotationAngle=\"30\" a=\"4\" b=\"2\"><CenterPoint x=\"1\" y=\"2\" z=\"0\"/></VirPrim>" })
                Assert.Equal(other, new ADEVirPrim(other).ToXML(Nfi));
            var point = new ADEVirPrim("<VirPrim Kind=\"1\"><Point x=\"1\" y=\"2\"/></VirPrim>");
            // A point primitive contains its own coordinates but not (1,3), which is one unit
            // away.
            Assert.True(point.IsPointOnPrim(new ADEPoint(1, 2)));
            Assert.False(point.IsPointOnPrim(new ADEPoint(1, 3)));
        }

        [Fact]
        public void ArcThroughThreePoints()
        {
            // (5,2), (2,5), (-1,2) lie on the circle around (2,2) with radius 3, at 0°, 90° and 180°-ish.
            var arc = new ADEVirPrim();
            // The points passed are (5,2), (3.8,4.4) and (0.2,4.4). On the circle around (2,2)
            // with radius 3 they lie at 0°, about 53.13° and about 126.87°, so the sweep to the
            // last point is 126.87°.
            arc.CreateCircArc(new ADEPoint(5, 2), new ADEPoint(2 + 3 * 0.6, 2 + 3 * 0.8), new ADEPoint(2 - 3 * 0.6, 2 + 3 * 0.8));
            // p1 holds the centre computed from the three points.
            Assert.Equal(2.0, arc.p1.X, 4);
            Assert.Equal(2.0, arc.p1.Y, 4);
            var xml = System.Xml.Linq.XElement.Parse(arc.ToXML(Nfi));
            Assert.Equal(3.0, (double)xml.Attribute("Radius"), 4);
            Assert.Equal(0.0, (double)xml.Attribute("StartAngle"), 3);
            Assert.Equal(126.8699, (double)xml.Attribute("EndAngle"), 3);   // the sweep, counter-clockwise from the start
            // (2,5) lies at 90°, inside the sweep from 0° to 126.87°.
            Assert.True(arc.IsPointOnPrim(new ADEPoint(2, 5)));
            Assert.False(arc.IsPointOnPrim(new ADEPoint(2, -1)));   // on the circle, outside the sweep
            Assert.False(arc.IsPointOnPrim(new ADEPoint(2, 9)));    // beyond the radius
        }

        [Fact]
        public void ArcLengthAndPointsOnArcs()
        {
            var quarter = new ADEVirPrim();
            // Radius 2 with a 90° sweep gives 2 × π/2 = π.
            quarter.CreateCircArc(0, 0, 2, 0, 90);
            Assert.Equal(System.Math.PI, quarter.GetLength(), 4);
            var late = new ADEVirPrim();
            late.CreateCircArc(0, 0, 2, 90, 90);        // starts at 90°, sweeps 90°
            // The length depends on the sweep only, so starting at 90° instead of 0° gives the
            // same π.
            Assert.Equal(System.Math.PI, late.GetLength(), 4);
            var unit = new ADEVirPrim();
            // On the unit circle the end point (-0.6,0.8) lies at about 126.87°, which is 2.2143
            // rad, so the length at radius 1 is 2.2143.
            unit.CreateCircArc(new ADEPoint(1, 0), new ADEPoint(0, 1), new ADEPoint(-0.6, 0.8));
            Assert.Equal(2.2143, unit.GetLength(), 4);
            Assert.False(unit.IsPointOnPrim(new ADEPoint(0.3, 0.4)));   // inside the circle
            var acrossZero = new ADEVirPrim();
            // Starting at 300° and sweeping 120° ends at 420°, that is 60°. The arc therefore
            // crosses 0°: 30° is on it and 180° is not.
            acrossZero.CreateCircArc(0, 0, 1, 300, 120);
            Assert.True(acrossZero.IsPointOnPrim(new ADEPoint(System.Math.Cos(System.Math.PI / 6), 0.5)));   // 30°
            Assert.False(acrossZero.IsPointOnPrim(new ADEPoint(-1, 0)));                                     // 180°
            var longWay = new ADEVirPrim();
            // The middle point (0,-1) forces the long way round. The arc covers the three quarters
            // from 90° through 270° to 0°, so (0.6,0.8), at about 53°, is off it and the length at
            // radius 1 is 1.5π.
            longWay.CreateCircArc(new ADEPoint(1, 0), new ADEPoint(0, -1), new ADEPoint(0, 1));
            Assert.True(longWay.IsPointOnPrim(new ADEPoint(0, -1)));
            Assert.False(longWay.IsPointOnPrim(new ADEPoint(0.6, 0.8)));
            Assert.Equal(1.5 * System.Math.PI, longWay.GetLength(), 4);
        }
    }
}
