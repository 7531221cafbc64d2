/*
 * Holds the sizes and placement of a clip angle as an immutable value: thickness, length, width,
 * height, k, the beam-side and support-side Le values, connection position, top-edge distance and
 * position on the beam. The constructor copies thirteen arguments into readonly fields. Each
 * property returns its field unchanged, with no checks or derived values.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Being a struct, it is copied on assignment and when passed. default(ClipAngleDrawingInfo)
    /// gives zero for every double and false for ShortSideOnBeam.
    /// </summary>
    internal struct ClipAngleDrawingInfo
    {
        private readonly bool m_shortSideOnBeam;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_height;
        private readonly double m_k;

        private readonly double m_angleBeamLeH;
        private readonly double m_angleBeamLeV;
        private readonly double m_angleSupportLeH;
        private readonly double m_angleSupportLeV;

        private readonly ConnectionPosition m_posOfConnection;
        private readonly double m_distTopEdge;
        private readonly double m_anglePositionOnBeam;

        /// <summary>
        /// Arguments bind by position, and eleven of them are doubles, so swapping two compiles
        /// without error; named arguments at call sites make the mapping explicit.
        /// </summary>
        public ClipAngleDrawingInfo(
            bool shortSideOnBeam, double thickness, double length, double width,
            double height, double k, double angleBeamLeH, double angleBeamLeV,
            double angleSupportLeH, double angleSupportLeV, ConnectionPosition posOfConnection,
            double distTopEdge, double anglePositionOnBeam
            )
        {
            m_shortSideOnBeam = shortSideOnBeam;
            m_thickness = thickness;
            m_length = length;
            m_width = width;
            m_height = height;
            m_k = k;
            m_angleBeamLeH = angleBeamLeH;
            m_angleBeamLeV = angleBeamLeV;
            m_angleSupportLeH = angleSupportLeH;
            m_angleSupportLeV = angleSupportLeV;
            m_posOfConnection = posOfConnection;
            m_distTopEdge = distTopEdge;
            m_anglePositionOnBeam = anglePositionOnBeam;
        }

        public bool ShortSideOnBeam => m_shortSideOnBeam;

        public double Thickness => m_thickness;

        public double Length => m_length;

        public double Width => m_width;

        public double Height => m_height;

        public double K => m_k;

        public double AngleBeamLeH => m_angleBeamLeH;

        public double AngleBeamLeV => m_angleBeamLeV;

        public double AngleSupportLeH => m_angleSupportLeH;

        public double AngleSupportLeV => m_angleSupportLeV;

        public ConnectionPosition PosOfConnection => m_posOfConnection;

        public double DistTopEdge => m_distTopEdge;

        public double AnglePositionOnBeam => m_anglePositionOnBeam;
    }
}
