/*
 * Chooses each flange's extended end plate form. For each flange it hands the optimizer the
 * candidate forms, a setter that writes a candidate into the geometry, and the capacity checks to
 * weigh it against. The top flange is optimized first, and its form stays set while the bottom
 * flange is optimized. The numbers under which the end plate checks report their capacities are
 * kept alongside.
 */
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.AS4100_1998.Design.BoltedEndPlate
{
    partial class BoltedEndPlateDesign
    {
        /// <summary>
        /// One millimetre and one metre in the current global unit system, read anew each time they
        /// are used.
        /// </summary>
        private static double mm => GlobalUnitSystem.Length.mm;
        private static double m => GlobalUnitSystem.Length.m;

        /// <summary>
        /// End plate forms in the order the optimizer tries them: fewest bolt rows first, an
        /// unstiffened extension before a stiffened one.
        /// </summary>
        private static readonly ExtendedEndPlateForms[] s_endPlateForms =
        {
            ExtendedEndPlateForms.Unstiffened2Bolts_in, ExtendedEndPlateForms.Unstiffened2Bolts_out, ExtendedEndPlateForms.Unstiffened4Bolts, ExtendedEndPlateForms.Stiffened4Bolts,
            ExtendedEndPlateForms.Unstiffened6Bolts, ExtendedEndPlateForms.Unstiffened8Bolts, ExtendedEndPlateForms.Stiffened8Bolts
        };

        /// <summary>
        /// Each flange's end plate form, against the bolts and the end plate at that flange.
        /// </summary>
        void OptimizeEndPlateForm()
        {
            // Each flange gets its own CapacityInfo holding only its bolt moment check and end
            // plate tension check, so the other flange's checks play no part in its choice.
            CapacityInfo topInfo = new CapacityInfo();
            topInfo.Reset();
            topInfo.AddCapacity(ReportTopBoltsMomentCapacity);
            topInfo.AddCapacity(ReportEndPlateTensionTopFlangeCapacity);
            // The array's enumerator yields the forms in declaration order, and the setter
            // delegate writes each candidate into TopFlange only.
            m_optimizer.OptimizeEnumerator(null, delegate (ExtendedEndPlateForms form) { m_geometry.TopFlange.ExtendedEndPlateForm = form; }, s_endPlateForms.GetEnumerator(), topInfo);

            CapacityInfo bottomInfo = new CapacityInfo();
            bottomInfo.Reset();
            bottomInfo.AddCapacity(ReportBottomBoltsMomentCapacity);
            bottomInfo.AddCapacity(ReportEndPlateTensionBottomFlangeCapacity);
            m_optimizer.OptimizeEnumerator(null, delegate (ExtendedEndPlateForms form) { m_geometry.BottomFlange.ExtendedEndPlateForm = form; }, s_endPlateForms.GetEnumerator(), bottomInfo);
        }
    }

    /// <summary>
    /// Capacity names of the bolted end plate checks.
    /// </summary>
    internal static class HyperText
    {
        /// <summary>
        /// Values here run from 367 to 379, each used once, so a new check needs a number not
        /// already taken.
        /// </summary>
        public const int BeamTopFlangeWeldsToBeamCapacityAS = 367;
        public const int BeamBottomFlangeWeldsToBeamCapacityAS = 368;
        public const int BeamWebFilletWeldsToBeamShearCapacityAS = 369;
        public const int BeamWebFilletWeldsToBeamAxialCapacityAS = 370;
        public const int TopBoltsAtExtTensionFlangeMomentCapacity = 371;
        public const int BottomBoltsAtExtTensionFlangeMomentCapacity = 372;
        public const int DesignCapacityOfBoltsInShear = 373;
        public const int EndPlateTensionTopFlangeCapacity = 374;
        public const int EndPlateTensionBottomFlangeCapacity = 375;
        public const int EndPlateShearYieldingCapacity = 376;
        public const int EndPlateShearRuptureCapacity = 377;
        public const int DesignCapacityOfBeamWebStiffenerWeldsToEndPlate = 378;
        public const int DesignCapacityOfBeamFlangeStiffenerWeldsToEndPlate = 379;
    }
}
