/*
 * Models the concrete support under a base plate and derives the enlarged bearing size and area it
 * allows. With the plate centred at the origin, the location and offsets fix the support's shift
 * through GetDeltaX and GetDeltaY, and CalculateCoordinates turns that shift into corners.
 * CalculateEffectiveArea takes the smaller free concrete margin on each axis and grows the plate
 * proportionally along the tighter axis, capped by four times the support thickness. It then
 * returns a rectangular or circular area. The copy constructor rebuilds the support with axes
 * swapped, and every effective property reruns the whole calculation.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Immutable value type; a default instance has zero dimensions, so the effective calculations
    /// would divide by a zero plate length or width.
    /// </summary>
    public struct ConcreteSupportGeometry
    {
        private readonly double m_BPLongitudinalDim;
        private readonly double m_BPTransversalDim;
        private readonly BasePlateShape m_BPShape;
        private readonly BasePlateLocationOnSupport m_locationOnSupport;
        private readonly double m_longitudinalOffsetOnSupport;
        private readonly double m_transversalOffsetOnSupport;

        private readonly double m_longitudinalDim;
        private readonly double m_transversalDim;
        private readonly double m_thickness;
        private readonly bool m_withPedestal;

        /// <summary>
        /// Constructor to be used when the main reference direction correspond to the transversal direction for a connection
        /// element.
        /// </summary>
        /// <param name="BPLongitudinalDim">Longitudinal dimension of the base plate.</param>
        /// <param name="BPTransversalDim">Transversal dimension of the base plate.</param>
        /// <param name="BPShape">Base plate shape</param>
        /// <param name="LocationOnSupport">Conceptualised location on the support</param>
        /// <param name="LongitudinalOffsetOnSupport">Longitudinal offset on support</param>
        /// <param name="TransversalOffsetOnSupport">Transversal offset on support</param>
        /// <param name="LongitudinalDim">Longitudinal dimension of the concrete support.</param>
        /// <param name="TransversalDim">Transversal dimension of the concrete support.</param>
        /// <param name="Thickness">Thickness of the concrete support.</param>
        /// <param name="WithPedestal">Boolean value to determine if it has pedestal.</param>
        public ConcreteSupportGeometry(double BPLongitudinalDim, double BPTransversalDim, BasePlateShape BPShape,
            BasePlateLocationOnSupport LocationOnSupport, double LongitudinalOffsetOnSupport,
            double TransversalOffsetOnSupport, double LongitudinalDim, double TransversalDim, double Thickness,
            bool WithPedestal)
        {
            m_BPLongitudinalDim = BPLongitudinalDim;
            m_BPTransversalDim = BPTransversalDim;
            m_BPShape = BPShape;
            m_locationOnSupport = LocationOnSupport;
            m_longitudinalOffsetOnSupport = LongitudinalOffsetOnSupport;
            m_transversalOffsetOnSupport = TransversalOffsetOnSupport;

            m_longitudinalDim = LongitudinalDim;
            m_transversalDim = TransversalDim;
            m_thickness = Thickness;
            m_withPedestal = WithPedestal;
        }

        /// <summary>
        /// Constructor to be used when the reference direction correspond to the longitudinal direction for the connection
        /// element.
        /// </summary>
        /// <param name="ConcreteSupport">Concrete geometry information</param>
        public ConcreteSupportGeometry(ConcreteSupportGeometry ConcreteSupport)
        {
            // A struct constructor may call an instance method only after every field is assigned,
            // so clearing the whole struct first lets GetTransposedLocation run at the end.
            this = default(ConcreteSupportGeometry);
            m_withPedestal = ConcreteSupport.m_withPedestal;

            m_thickness = ConcreteSupport.m_thickness;

            // Each longitudinal value takes its transversal counterpart and the reverse, for the
            // plate, the support and the offsets alike; thickness, pedestal flag and shape carry
            // over unchanged.
            m_BPLongitudinalDim = ConcreteSupport.m_BPTransversalDim;
            m_BPTransversalDim = ConcreteSupport.m_BPLongitudinalDim;
            m_BPShape = ConcreteSupport.m_BPShape;

            m_longitudinalDim = ConcreteSupport.m_transversalDim;
            m_transversalDim = ConcreteSupport.m_longitudinalDim;
            m_longitudinalOffsetOnSupport = ConcreteSupport.m_transversalOffsetOnSupport;
            m_transversalOffsetOnSupport = ConcreteSupport.m_longitudinalOffsetOnSupport;
            m_locationOnSupport = GetTransposedLocation(ConcreteSupport);
        }

        /// <summary>
        /// Returns the X shift of the support's centre from the plate's centre. For the right-hand
        /// locations the plate's right edge ends up TransversalOffset inside the support's right
        /// edge: with support width 1000, plate width 400 and offset 50 the shift is -500 + 200 +
        /// 50 = -250, so the support spans -750 to 250 around a plate at -200 to 200. Left
        /// locations mirror this; the centre column gives zero and ignores the offset, and so does
        /// an unlisted value.
        /// </summary>
        private double GetDeltaX(double Width)
        {
            switch (m_locationOnSupport)
            {
                case BasePlateLocationOnSupport.TopRight:
                case BasePlateLocationOnSupport.CenterRight:
                case BasePlateLocationOnSupport.BottomRight:
                    return -m_transversalDim / 2.0 + Width / 2.0 + m_transversalOffsetOnSupport;
                case BasePlateLocationOnSupport.TopCenter:
                case BasePlateLocationOnSupport.Center:
                case BasePlateLocationOnSupport.BottomCenter:
                    return 0.0;
                case BasePlateLocationOnSupport.TopLeft:
                case BasePlateLocationOnSupport.CenterLeft:
                case BasePlateLocationOnSupport.BottomLeft:
                    return m_transversalDim / 2.0 - Width / 2.0 - m_transversalOffsetOnSupport;
            }

            return 0.0;
        }

        /// <summary>
        /// Same rule along Y: top locations put the plate's positive-Y edge LongitudinalOffset
        /// inside the support's positive-Y edge, bottom locations do so on the negative side, and
        /// the centre row gives zero with the offset ignored.
        /// </summary>
        private double GetDeltaY(double Length)
        {
            switch (m_locationOnSupport)
            {
                case BasePlateLocationOnSupport.TopLeft:
                case BasePlateLocationOnSupport.TopCenter:
                case BasePlateLocationOnSupport.TopRight:
                    return -m_longitudinalDim / 2.0 + Length / 2.0 + m_longitudinalOffsetOnSupport;
                case BasePlateLocationOnSupport.CenterLeft:
                case BasePlateLocationOnSupport.Center:
                case BasePlateLocationOnSupport.CenterRight:
                    return 0.0;
                case BasePlateLocationOnSupport.BottomLeft:
                case BasePlateLocationOnSupport.BottomCenter:
                case BasePlateLocationOnSupport.BottomRight:
                    return m_longitudinalDim / 2.0 - Length / 2.0 - m_longitudinalOffsetOnSupport;
            }

            return 0.0;
        }

        /// <summary>
        /// Returns the support's four corners in the plate-centred frame, starting at the minimum X
        /// and Y corner and going counterclockwise; the plate size enters only through the two
        /// shifts.
        /// </summary>
        private xyz[] CalculateCoordinates(double BPLength, double BPWidth)
        {
            return new xyz[]
            {
                new xyz(-m_transversalDim / 2.0 + GetDeltaX(BPWidth), -m_longitudinalDim / 2.0 + GetDeltaY(BPLength)),
                new xyz(+m_transversalDim / 2.0 + GetDeltaX(BPWidth), -m_longitudinalDim / 2.0 + GetDeltaY(BPLength)),
                new xyz(+m_transversalDim / 2.0 + GetDeltaX(BPWidth), +m_longitudinalDim / 2.0 + GetDeltaY(BPLength)),
                new xyz(-m_transversalDim / 2.0 + GetDeltaX(BPWidth), +m_longitudinalDim / 2.0 + GetDeltaY(BPLength))
            };
        }

        /// <summary>
        /// Maps each grid position to the one a clockwise quarter turn of the 3×3 grid puts it on,
        /// so the top row becomes the right column and the left column becomes the top row; an
        /// unlisted value gives TopLeft. Only the argument is read, not this instance.
        /// </summary>
        private BasePlateLocationOnSupport GetTransposedLocation(ConcreteSupportGeometry ConcreteSupport)
        {
            switch (ConcreteSupport.m_locationOnSupport)
            {
                case BasePlateLocationOnSupport.TopLeft:
                    return BasePlateLocationOnSupport.TopRight;
                case BasePlateLocationOnSupport.TopCenter:
                    return BasePlateLocationOnSupport.CenterRight;
                case BasePlateLocationOnSupport.TopRight:
                    return BasePlateLocationOnSupport.BottomRight;
                case BasePlateLocationOnSupport.CenterLeft:
                    return BasePlateLocationOnSupport.TopCenter;
                case BasePlateLocationOnSupport.Center:
                    return BasePlateLocationOnSupport.Center;
                case BasePlateLocationOnSupport.CenterRight:
                    return BasePlateLocationOnSupport.BottomCenter;
                case BasePlateLocationOnSupport.BottomLeft:
                    return BasePlateLocationOnSupport.TopLeft;
                case BasePlateLocationOnSupport.BottomCenter:
                    return BasePlateLocationOnSupport.CenterLeft;
                case BasePlateLocationOnSupport.BottomRight:
                    return BasePlateLocationOnSupport.BottomLeft;
            }

            return BasePlateLocationOnSupport.TopLeft;
        }

        public void CalculateEffectiveArea(double BPLength, double BPWidth, out double EffectiveLength,
            out double EffectiveWidth, out double EffectiveArea)
        {
            #region Calculate the allowable offset
            double minX, maxX, minY, maxY;
            // Extents of the support rectangle around the origin-centred plate.
            MathXYZ.LimitsXY(CalculateCoordinates(BPLength, BPWidth), out minX, out maxX, out minY, out maxY);

            // Free concrete beyond the plate on its tighter side along each axis, clamped at zero
            // when the plate overhangs; in the GetDeltaX example, maxX - 200 = 50 and -200 -
            // (-750) = 550, so deltax is 50.
            double deltax = Math.Max(0.0,
                Math.Min(maxX - BPWidth / 2.0, -BPWidth / 2.0 - minX));
            double deltay = Math.Max(0.0,
                Math.Min(maxY - BPLength / 2.0, -BPLength / 2.0 - minY));
            #endregion

            // The axis with less free margin governs; a tie within MathEx.ZERO goes to the length
            // branch.
            if (deltax < deltay - MathEx.ZERO)
            {
                CalculateEffectiveDimsWithCriticalWidth(BPLength, BPWidth, out EffectiveLength, out EffectiveWidth, deltax);
                // Scaling from the width can make the length larger than the plate plus twice the
                // free edge along Y, so the length is then taken as the limiting axis.
                if (MathEx.IsGreaterThan(EffectiveLength, BPLength + 2.0 * deltay))
                    CalculateEffectiveDimsWithCriticalLength(BPLength, BPWidth, out EffectiveLength, out EffectiveWidth, deltay);
            }
            else
            {
                // Length governs here; if the proportional width then needs more than the plate
                // plus twice the X margin, the width is taken as the limit instead.
                CalculateEffectiveDimsWithCriticalLength(BPLength, BPWidth, out EffectiveLength, out EffectiveWidth, deltay);
                if (MathEx.IsGreaterThan(EffectiveWidth, BPWidth + 2.0 * deltax))
                    CalculateEffectiveDimsWithCriticalWidth(BPLength, BPWidth, out EffectiveLength, out EffectiveWidth, deltax);
            }

            // Rectangular plates multiply the two effective sizes; any other shape is treated as a
            // circle whose diameter is the effective length, so 500 gives π·500²/4 ≈ 196350.
            if (m_BPShape == BasePlateShape.Rectangular)
            {
                EffectiveArea = EffectiveLength * EffectiveWidth;
            }
            else
            {
                EffectiveArea = Math.PI * MathEx.Sqr(EffectiveLength) / 4.0;
            }
        }

        /// <summary>
        /// Grows the length by twice the free margin but by no more than four times the support
        /// thickness, then scales the width by the same ratio to keep the plate's proportions:
        /// length 500, width 400, margin 200 and thickness 600 give 900 by 720. A zero BPLength
        /// gives infinity or NaN, not an exception.
        /// </summary>
        private void CalculateEffectiveDimsWithCriticalLength(double BPLength, double BPWidth,
            out double EffectiveLength, out double EffectiveWidth, double deltay)
        {
            #region Calculate dimensions
            EffectiveLength = Math.Min(BPLength + 2.0 * deltay, BPLength + 4.0 * m_thickness);
            EffectiveWidth = EffectiveLength / BPLength * BPWidth;
            #endregion
        }

        /// <summary>
        /// Mirror of the length case along X: width 400, margin 50 and thickness 600 give min(500,
        /// 2800) = 500, and a length of 500 becomes 625.
        /// </summary>
        private void CalculateEffectiveDimsWithCriticalWidth(double BPLength, double BPWidth, out double EffectiveLength,
            out double EffectiveWidth, double deltax)
        {
            #region Calculate dimensions
            EffectiveWidth = Math.Min(BPWidth + 2.0 * deltax, BPWidth + 4.0 * m_thickness);
            EffectiveLength = EffectiveWidth / BPWidth * BPLength;
            #endregion
        }

        public double LongitudinalDim
        {
            get { return m_longitudinalDim; }
        }

        public double TransversalDim
        {
            get { return m_transversalDim; }
        }

        public double Thickness
        {
            get { return m_thickness; }
        }

        public bool WithPedestal
        {
            get { return m_withPedestal; }
        }

        public double LongitudinalOffset
        {
            get { return m_longitudinalOffsetOnSupport; }
        }

        public double TransversalOffset
        {
            get { return m_transversalOffsetOnSupport; }
        }

        /// <summary>
        /// Each effective property reruns CalculateEffectiveArea with the stored plate dimensions
        /// and keeps one of its three results, so reading all three repeats the work three times.
        /// </summary>
        public double EffectiveLength
        {
            get
            {
                double EffectiveLength, EffectiveWidth, EffectiveArea;
                CalculateEffectiveArea(m_BPLongitudinalDim, m_BPTransversalDim,
                    out EffectiveLength, out EffectiveWidth, out EffectiveArea);
                return EffectiveLength;
            }
        }

        public double EffectiveWidth
        {
            get
            {
                double EffectiveLength, EffectiveWidth, EffectiveArea;
                CalculateEffectiveArea(m_BPLongitudinalDim, m_BPTransversalDim,
                    out EffectiveLength, out EffectiveWidth, out EffectiveArea);
                return EffectiveWidth;
            }
        }

        public double EffectiveArea
        {
            get
            {
                double EffectiveWidth, EffectiveLength, EffectiveArea;
                CalculateEffectiveArea(m_BPLongitudinalDim, m_BPTransversalDim,
                    out EffectiveWidth, out EffectiveLength, out EffectiveArea);
                return EffectiveArea;
            }
        }

        /// <summary>
        /// Y shift of the support's centre for the stored plate length, the same shift Coordinates
        /// uses.
        /// </summary>
        public double LongitudinalDelta
        {
            get
            {
                return GetDeltaY(m_BPLongitudinalDim);
            }
        }

        /// <summary>
        /// X shift counterpart of LongitudinalDelta, using the stored plate width.
        /// </summary>
        public double TransversalDelta
        {
            get
            {
                return GetDeltaX(m_BPTransversalDim);
            }
        }

        /// <summary>
        /// Builds a new corner array on each read, so changing the returned array does not affect
        /// the struct.
        /// </summary>
        public xyz[] Coordinates
        {
            get
            {
                return CalculateCoordinates(m_BPLongitudinalDim, m_BPTransversalDim);
            }
        }
    }
}
