/*
 * Supplies seismic resistance factors through overrides that each pick a base value, sometimes by
 * moment frame type, and pass it through the abstract ApplyFactor. The LRFD and ASD subclasses
 * therefore share one table of values and differ only in how each value is converted. Subclasses
 * may still replace single getters where a value must not go through that conversion.
 */
using AISCSpecifications.AISC360;

namespace AISCSpecifications.AISC341
{
    public abstract class AISCSeismicFactors : AISCFactors
    {
        protected override double GetPhiOmega()
        {
            return ApplyFactor(0.9);
        }

        protected override double GetPhiShearTensionRupture()
        {
            return ApplyFactor(0.9);
        }

        protected override double GetPhiTensionYielding()
        {
            // Table D6-1 footnotes a and b
            return ApplyFactor(1.0);
        }

        protected override double GetPhiCompressionBuckling()
        {
            return ApplyFactor(1.0);
        }

        protected override double GetPhiEEPWebCompressionBuckling(MomentFrameType frameType)
        {
            // Only OMF gets 0.9; every other frame type, including SMF and IMF, gets 0.75.
            return frameType == MomentFrameType.OMF ? ApplyFactor(0.9) : ApplyFactor(0.75);
        }

        public override double PhiV => ApplyFactor(0.9);

        public override double PhiFrameTypeV(MomentFrameType MomentFrameType)
        {
            // Frame types are grouped in pairs: OMF and IMF share the lower value, SMF and OCBF
            // the higher.
            switch (MomentFrameType)
            {
                case MomentFrameType.OMF:
                case MomentFrameType.IMF:
                    return ApplyFactor(0.75);
                case MomentFrameType.SMF:
                case MomentFrameType.OCBF:
                    return ApplyFactor(0.9);
                default:
                    // Any unlisted frame type returns a raw 0 that bypasses ApplyFactor, so the
                    // result is 0 under both LRFD and ASD.
                    return 0;
            }
        }

        public override double PhiFrameTypeTensionYielding(MomentFrameType MomentFrameType)
        {
            switch (MomentFrameType)
            {
                case MomentFrameType.OMF:
                case MomentFrameType.IMF:
                    return ApplyFactor(0.9);
                case MomentFrameType.SMF:
                case MomentFrameType.OCBF:
                    return ApplyFactor(1.0);
                default:
                    return 0;
            }
        }

        protected override double GetPhiEEPShearYielding()
        {
            // D1.1 page 16-24 second to third bullet
            return ApplyFactor(1.0);
        }

        protected override double GetPhiBlockShearRupture()
        {
            return ApplyFactor(1.0);
        }

        protected override double GetAlpha()
        {
            return ApplyFactor(1.0);
        }

        protected override double GetPhiPanelZoneShearRequiredStrength(MomentFrameType frameType)
        {
            // SMF takes 1.0 and every other frame type 0.9, whereas the ductile limit state getter
            // below singles out OMF instead.
            return frameType == MomentFrameType.SMF ? ApplyFactor(1d) : ApplyFactor(0.9);
        }

        protected override double GetPhiForDuctileLimitStates(MomentFrameType frameType)
        {
            return frameType == MomentFrameType.OMF ? ApplyFactor(0.9) : ApplyFactor(1);
        }

        protected override double GetPhiForNonDuctileLimitStates(MomentFrameType frameType)
        {
            return ApplyFactor(0.9);
        }
    }
}
