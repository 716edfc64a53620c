using System;
using System.Xml.XPath;

namespace ADEWrapper
{
    /**
     * A point coordinate in ADE 
     */
    public class ADEPoint
    {
        private double _x;
        private double _y;
        private double _z;

        /**
         * Initializes a new instance of the <see cref="ADEPoint"/> class
         * @param XML The XML representation of the point
         */
        public ADEPoint(string XML)
        {
            // The root element may have any name because only its x and y attributes are read. Z
            // keeps its default of 0 whatever the XML holds.
            XPathNavigator nav = new XPathDocument(new System.IO.StringReader(XML)).CreateNavigator();
            this._x = nav.SelectSingleNode("*/@x").ValueAsDouble;
            this._y = nav.SelectSingleNode("*/@y").ValueAsDouble;
        }

        /**
         * Initializes a new instance of the <see cref="ADEPoint"/> class
         * @param x Point coordinate along X axis
         * @param y Point coordinate along Y axis
         * @param z Point coordinate along Z axis
         */
        public ADEPoint(double x, double y, double z)
        {
            this._x = x;
            this._y = y;
            this._z = z;
        }

        /**
         * Initializes a new instance of the <see cref="ADEPoint"/> class
         * @param x Point coordinate along X axis
         * @param y Point coordinate along Y axis
         */
        public ADEPoint(double x, double y)
        {
            this._x = x;
            this._y = y;
            this._z = 0;
        }

        /**
         * Gets or sets point coordinate along X axis
         */
        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        /**
         * Gets or sets Point coordinate along Y axis
         */
        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        /**
         * Gets or sets Point coordinate along Z axis
         */
        public double Z
        {
            get { return _z; }
            set { _z = value; }
        }

        /**
         * Gets the XML representation of the point
         * @param nfi The number format that will be used to format point coordinates
         * @return The XML representation of the point
         */
        public string ToXML(System.Globalization.NumberFormatInfo nfi)
        {
            return this.ToXML(nfi, "Point");
        }

        /**
         * Gets the XML representation of the point
         * @param nfi The number format that will be used to format point coordinates
         * @param name The name of the XML element
         * @return The XML representation of the point
         */
        public string ToXML(System.Globalization.NumberFormatInfo nfi, string name)
        {
            // nfi decides the decimal separator, so the reader of this XML must parse with a
            // matching format. The point constructor reads with XPath ValueAsDouble, which expects
            // invariant formatting.
            string s_r = String.Format(nfi, "<{0} x=\"{1}\" y=\"{2}\" z=\"{3}\"/>", name, this._x, this._y, this._z);
            return s_r;
        }

        /**
         * Gets the string representation of the point
         * @return The string representation of the point
         */
        public override string ToString()
        {
            return string.Format("x={0}, y={1}, z={2}", this._x, this._y, this._z);
        }
    }


    /**
     * Virtual primitive types that are supported by ADE
     */
    public enum ADEVirPrimType
    {
        ADENull = 0,
        ADEPoint = 1,
        ADELine = 2,
        ADECircle = 4,
        ADECircArc = 5,
        ADEEllipse = 6,
        ADEEllArc = 7
    }

    /**
     * A virtual primitive in ADE
     */
    public class ADEVirPrim
    {
        internal ADEVirPrimType _type;
        internal ADEPoint _p1;
        internal ADEPoint _p2;
        internal ADEPoint _p3;
        internal double _r, _a, _b, _c, _d;

        /**
         * Initializes a new object with data from given XML
         * @param XML The XML containing primitive information
         */
        public ADEVirPrim(string XML)
        {
            XPathNavigator nav = new XPathDocument(new System.IO.StringReader(XML)).CreateNavigator();
            // Math.Abs makes a negative Kind map to the same primitive as its positive value. A
            // Kind with no case here, or ADEEllipse, leaves _type at its default ADENull and no
            // fields set.
            switch (Math.Abs(nav.SelectSingleNode("VirPrim/@Kind").ValueAsInt))
            {
                case (int)ADEVirPrimType.ADEPoint:
                    this._type = ADEVirPrimType.ADEPoint;
                    this._p1 = new ADEPoint(nav.SelectSingleNode("VirPrim/Point").OuterXml);
                    break;
                case (int)ADEVirPrimType.ADELine:
                    this._type = ADEVirPrimType.ADELine;
                    this._p1 = new ADEPoint(nav.SelectSingleNode("VirPrim/StartPoint").OuterXml);
                    this._p2 = new ADEPoint(nav.SelectSingleNode("VirPrim/EndPoint").OuterXml);
                    break;
                case (int)ADEVirPrimType.ADECircle:
                    this._type = ADEVirPrimType.ADECircle;
                    this._r = nav.SelectSingleNode("VirPrim/@Radius").ValueAsDouble;
                    this._p1 = new ADEPoint(nav.SelectSingleNode("VirPrim/CenterPoint").OuterXml);
                    break;
                case (int)ADEVirPrimType.ADECircArc:
                    this._type = ADEVirPrimType.ADECircArc;
                    this._r = nav.SelectSingleNode("VirPrim/@Radius").ValueAsDouble;
                    this._a = nav.SelectSingleNode("VirPrim/@StartAngle").ValueAsDouble;
                    this._b = nav.SelectSingleNode("VirPrim/@EndAngle").ValueAsDouble;
                    this._p1 = new ADEPoint(nav.SelectSingleNode("VirPrim/CenterPoint").OuterXml);
                    break;
                case (int)ADEVirPrimType.ADEEllipse:
                    break;
                case (int)ADEVirPrimType.ADEEllArc:
                    this._type = ADEVirPrimType.ADEEllArc;
                    this._a = nav.SelectSingleNode("VirPrim/@StartAngle").ValueAsDouble;
                    this._b = nav.SelectSingleNode("VirPrim/@EndAngle").ValueAsDouble;
                    this._d = nav.SelectSingleNode("VirPrim/@RotationAngle").ValueAsDouble;
                    // An elliptical arc stores its a semi-axis in _r and its b semi-axis in _c. _d
                    // holds the rotation angle.
                    this._r = nav.SelectSingleNode("VirPrim/@a").ValueAsDouble;
                    this._c = nav.SelectSingleNode("VirPrim/@b").ValueAsDouble;
                    this._p1 = new ADEPoint(nav.SelectSingleNode("VirPrim/CenterPoint").OuterXml);
                    break;
            }
        }

        /**
         * Initializes a new object
         */
        public ADEVirPrim()
        {
        }

        /**
         * Gets the first point of the primitive
         */
        public ADEPoint p1
        {
            get { return _p1; }
            internal set { _p1 = value; }
        }

        /**
         * Gets the second point of the primitive
         */
        public ADEPoint p2
        {
            get { return _p2; }
            internal set { _p2 = value; }
        }

        /**
         * Gets the type of the primitive
         */
        public ADEVirPrimType PrimType
        {
            get { return _type; }
        }

        /**
         * Creates virtual primitive of ADEPoint type given point coordinates
         * @param p The coordinates of the point
         */
        public void CreatePoint(ADEPoint p)
        {
            _type = ADEVirPrimType.ADEPoint;
            _p1 = p;
        }

        /**
         * Creates primitive that represents a point given its coordinates
         * @param x Point coordinate along X axis
         * @param y Point coordinate along y axis
         */
        public void CreatePoint(double x, double y)
        {
            ADEPoint p = new ADEPoint(x, y);
            _type = ADEVirPrimType.ADEPoint;
            _p1 = p;
        }

        /**
         * Creates primitive corresponding to line segment given the coordinates of its endpoints
         * @param p1 The starting point of the line segment
         * @param p2 The ending point of the line segment
         */
        public void CreateLine(ADEPoint p1, ADEPoint p2)
        {
            _type = ADEVirPrimType.ADELine;
            _p1 = p1;
            _p2 = p2;
        }

        /**
         * Creates primitive corresponding to line segment given the coordinates of its endpoints
         * @param x1 Point coordinate of the first point along X axis
         * @param x2 Point coordinate of the second point along X axis
         * @param y1 Point coordinate of the first point along Y axis
         * @param y2 Point coordinate of the second point along Y axis
         */
        public void CreateLine(double x1, double y1, double x2, double y2)
        {
            ADEPoint p2 = new ADEPoint(x2, y2);
            ADEPoint p1 = new ADEPoint(x1, y1);
            _type = ADEVirPrimType.ADELine;
            _p1 = p1;
            _p2 = p2;
        }

        /**
         * Creates primitive circle arc given the coordinates of three points that lie on it
         * @param p1 The first point that lies on circular arc
         * @param p2 The second point that lies on circular arc
         * @param p3 The third point that lies on circular arc     
         */
        public void CreateCircArc(ADEPoint p1, ADEPoint p2, ADEPoint p3)
        {
            _type = ADEVirPrimType.ADECircArc;
            // A fresh center point is made so the three input points are never modified.
            _p1 = new ADEPoint(0, 0);

            double sa, ea;

            // The coordinates are narrowed to float before the center is solved, so results carry
            // single precision.
            float x1 = (float)p1.X;
            float y1 = (float)p1.Y;
            float x2 = (float)p2.X;
            float y2 = (float)p2.Y;
            float x3 = (float)p3.X;
            float y3 = (float)p3.Y;

            // These lines solve for the circumcenter as two linear equations. For example, the
            // points (1,0), (0,1) and (-1,0) give sq2=1, bc=0, cd=0 and det=2, so the center is
            // (0,0).
            float sq2 = (float)((double)x2 * x2 + (double)y2 * y2);
            float bc = (float)(((double)x1 * x1 + (double)y1 * y1 - sq2) * 0.5);
            float cd = (float)((sq2 - (double)x3 * x3 - (double)y3 * y3) * 0.5);
            double dy23 = (double)y2 - (double)y3;
            double dx12 = (double)x1 - (double)x2;
            double dx23 = (double)x2 - (double)x3;
            double dy12 = (double)y1 - (double)y2;

            float det = (float)(dx12 * dy23 - dy12 * dx23);
            // A determinant near zero means the three points are close to collinear and the linear
            // system has no usable solution. In that case the center is taken from averages of the
            // coordinates.
            if (Math.Abs(det) < 1e-6)
            {
                _p1.X = ((double)x3 + (double)x2) * 0.5;
                _p1.Y = ((double)y2 + (double)y1) * 0.5;
            }
            else
            {
                // The reciprocal is taken once so both coordinates can multiply by it.
                det = (float)(1 / det);
                _p1.X = (bc * dy23 - cd * dy12) * det;
                _p1.Y = (cd * dx12 - bc * dx23) * det;
            }
            _r = Module1.ph(_p1, p1);
            sa = Module1.pi(_p1, p1);
            double ma = Module1.pi(_p1, p2);
            ea = Module1.pi(_p1, p3);

            // The arc runs counter-clockwise from p1 to p3 when p2's direction lies within that
            // sweep, else counter-clockwise from p3 to p1.
            if ((ma - sa + 360) % 360 <= (ea - sa + 360) % 360)
            {
                // From here on _b holds the sweep from the start angle, not an absolute end angle.
                // It wraps through 360, so sa=350 and ea=10 give a sweep of 20.
                this._a = sa;
                if (sa > ea)
                    this._b = 360 - sa + ea;
                else
                    this._b = ea - sa;
            }
            else
            {
                this._a = ea;
                if (ea > sa)
                    this._b = 360 - ea + sa;
                else
                    this._b = sa - ea;
            }
        }

        /**
         * Creates primitive circle arc given its radius, center coordinates, start angle and end angle
         * @param center The location of the center of the circular arc
         * @param radius The radius of the circle that lines on circular arc
         * @param startAngle The start angle of the circle on axis X, the angle measure is done counter clock wise; 0 - is east, 90 - is north, 180 - is west, 270 - is south
         * @param endAngle The end angle of the circle on axis X, the angle measure is done counter clock wise; 0 - is east, 90 - is north, 180 - is west, 270 - is south
         */
        public void CreateCircArc(ADEPoint center, double radius, double startAngle, double endAngle)
        {
            _type = ADEVirPrimType.ADECircArc;
            // The caller's center instance is stored, not copied, so later changes to it move the
            // arc.
            _p1 = center;
            _r = radius;
            _a = startAngle;
            _b = endAngle;
        }

        /**
         * Creates primitive circle arc given its radius, center coordinates, start angle and end angle
         * @param cx The location along X axis of the center of the circular arc
         * @param cy The location along Y axis of the center of the circular arc
         * @param radius The radius of the circle that lines on circular arc
         * @param startAngle The start angle of the circle on axis X, the angle measure is done counter clock wise; 0 - is east, 90 - is north, 180 - is west, 270 - is south
         * @param endAngle The end angle of the circle on axis X, the angle measure is done counter clock wise; 0 - is east, 90 - is north, 180 - is west, 270 - is south
         */
        public void CreateCircArc(double cx, double cy, double radius, double startAngle, double endAngle)
        {
            ADEPoint center = new ADEPoint(cx, cy);
            _type = ADEVirPrimType.ADECircArc;
            _p1 = center;
            _r = radius;
            _a = startAngle;
            _b = endAngle;
        }

        /**
         * Calculates the length of the primitive
         * @return The length of the primitive
         */
        public double GetLength()
        {
            double length = 0;
            switch (_type)
            {
                case ADEVirPrimType.ADEPoint:
                    length = 0;
                    break;
                case ADEVirPrimType.ADELine:
                    length = Module1.ph(_p1, _p2);
                    break;
                case ADEVirPrimType.ADECircArc:
                    // _b holds the sweep in degrees. Point and line are the only other
                    // kinds with a length; every other kind returns 0.
                    length = _b * _r * Math.PI / 180.0d;
                    break;
            }
            return length;
        }

        /**
         * Determines if point belongs to the primitive
         * @param p The point to check
         * @return True if point belongs to the primitive, false otherwise
         */
        public bool IsPointOnPrim(ADEPoint p)
        {
            bool b = false;
            double pi1,reve;
            switch (_type)
            {
                case ADEVirPrimType.ADEPoint:
                    // A point with the same coordinates in the plane lies on a point primitive.
                    b = Module1.ph(_p1, p) == 0;
                    break;
                case ADEVirPrimType.ADELine:
                    if (Module1.pi(_p1, p) == Module1.pi(_p1, _p2))
                        b = (Module1.ph(_p1, p) <= Module1.ph(_p1, _p2) && Module1.ph(_p2, p) <= Module1.ph(_p1, _p2))?true:false;
                    break;
                case ADEVirPrimType.ADECircArc:
                    // The distance from the center may differ from the radius by 0.0001.
                    if (Math.Abs(Module1.ph(_p1, p) - _r) < 0.0001)
                    {
                        pi1 = Module1.pi(_p1, p);
                        reve = _b + _a;
                        // When the start angle plus the stored angle reaches 360, the range
                        // crosses the 0 angle and is tested as two pieces.
                        if (reve >= 360)
                        {
                            b = (pi1 > _a || pi1 < reve - 360) ? true : false;
                        }
                        else
                            b = (pi1 > _a && pi1 < reve) ? true : false;
                    }
                    break;
            }
            return b;
        }

        /**
         * Gets the XML that contains the primitive
         * @param nfi The number format that is used to format real numbers 
         * @return The XML that defines the primitive
         */
        public string ToXML(System.Globalization.NumberFormatInfo nfi)
        {
            // Each kind that the XML constructor reads is written with the same attributes. Any
            // other kind produces just the closing tag.
            string s = "";
            switch (this._type)
            {
                case ADEVirPrimType.ADEPoint:
                    s = s + String.Format(nfi, "<VirPrim Kind=\"{0}\">", (int)this._type);
                    s = s + this._p1.ToXML(nfi, "Point");
                    break;
                case ADEVirPrimType.ADELine:
                    s = s + String.Format(nfi, "<VirPrim Kind=\"{0}\">", (int)this._type);
                    s = s + this._p1.ToXML(nfi, "StartPoint");
                    s = s + this._p2.ToXML(nfi, "EndPoint");
                    break;
                case ADEVirPrimType.ADECircArc:
                    s = s + String.Format(nfi, "<VirPrim Kind=\"{0}\" Radius=\"{1}\" StartAngle=\"{2}\" EndAngle=\"{3}\">", (int)this._type, this._r, this._a, this._b);
                    s = s + this._p1.ToXML(nfi, "CenterPoint");
                    break;
                case ADEVirPrimType.ADECircle:
                    s = s + String.Format(nfi, "<VirPrim Kind=\"{0}\" Radius=\"{1}\">", (int)this._type, this._r);
                    s = s + this._p1.ToXML(nfi, "CenterPoint");
                    break;
                case ADEVirPrimType.ADEEllArc:
                    s = s + String.Format(nfi, "<VirPrim Kind=\"{0}\" StartAngle=\"{1}\" EndAngle=\"{2}\" RotationAngle=\"{3}\" a=\"{4}\" b=\"{5}\">", (int)this._type, this._a, this._b, this._d, this._r, this._c);
                    s = s + this._p1.ToXML(nfi, "CenterPoint");
                    break;
            }
            return s + "</VirPrim>";
        }

        /**
         * Makes a deep copy of the current object
         * @return Deep copy of the current object
         */
        public ADEVirPrim Clone()
        {
            ADEPoint p2, p1, cp;
            double x, y;
            ADEVirPrim vp = new ADEVirPrim();
            switch (_type)
            {
                case ADEVirPrimType.ADEPoint:
                    p1 = _p1;
                    x = p1.X;
                    y = p1.Y;
                    // Only X and Y are copied, so the clone of a point always has Z equal to 0.
                    // The line and arc cases also build their points from X and Y only.
                    cp = new ADEPoint(x, y);
                    vp._type = ADEVirPrimType.ADEPoint;
                    vp._p1 = cp;
                    break;
                case ADEVirPrimType.ADELine:
                    p2 = _p2;
                    p1 = _p1;
                    vp.CreateLine(p1.X, p1.Y, p2.X, p2.Y);
                    break;
                case ADEVirPrimType.ADECircArc:
                    p1 = _p1;
                    vp.CreateCircArc(p1.X, p1.Y, _r, _a, _b);
                    break;
            }
            return vp;
        }

    }

}
