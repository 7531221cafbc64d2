/*
 * Derives weld lengths for an I-section beam, and optionally for its haunch, from beam and haunch
 * dimensions and a slope angle. Each length is computed again on every read.
 */
using static MathExtensions.MathEx;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    // ---------- Section I welds (multiple lengths; consolidated R-types) ----------
    public struct RWeldsSectionILengthsInfo
    {
        private readonly RBeamIInfo FBeam;
        private readonly Drawing.RDrawingHaunchData FHaunch;
        private readonly double FSlopeAngle;
        private readonly bool FIsHaunched;

        public RWeldsSectionILengthsInfo(RBeamIInfo Beam, double SlopeAngle, bool IsHaunched)
        {
            FBeam = Beam;
            FSlopeAngle = SlopeAngle;
            FIsHaunched = IsHaunched;
            FHaunch = default(Drawing.RDrawingHaunchData); // not used in non-haunched ctor
        }

        public RWeldsSectionILengthsInfo(RBeamIInfo Beam, double SlopeAngle) : this(Beam, SlopeAngle, false) { }

        // Convenience: haunched ctor
        public RWeldsSectionILengthsInfo(RBeamIInfo Beam, Drawing.RDrawingHaunchData Haunch, double SlopeAngle)
            : this(Beam, SlopeAngle, true)
        {
            FHaunch = Haunch;
        }

        public double TopFlangeWeldLength => 2.0 * (FBeam.bftop - FBeam.k1);
        /// <summary>
        /// When haunched, the haunch web thickness is taken off the bottom flange length: bfbot 8,
        /// k1 0.5 and Sectiontw 0.4 give 2 × 7.5 − 0.4 = 14.6.
        /// </summary>
        public double BottomFlangeWeldLength => FIsHaunched ? (2.0 * (FBeam.bfbot - FBeam.k1)) - FHaunch.Sectiontw : 2.0 * (FBeam.bfbot - FBeam.k1);
        /// <summary>
        /// The depth is divided by CosDeg of the slope; at slope 0 the divisor is 1, so a T of 10
        /// gives 20.
        /// </summary>
        public double WebWeldLength => 2.0 * (FBeam.T / CosDeg(FSlopeAngle));
        public double HaunchFlangeWeldLength => 2.0 * (FHaunch.SectionBf - FHaunch.Sectionk1);
        public double HaunchWebWeldLength => 2.0 * (FHaunch.TaperInitialDepth - FHaunch.Sectionk / CosDeg(FHaunch.TaperBotFlangeSlopeAngle));
    }
}
