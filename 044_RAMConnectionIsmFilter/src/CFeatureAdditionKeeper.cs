/*
 * Decides whether a feature addition stays in the model by its Use value. A missing Use and the
 * Unset, Opening, Stair and FreeEdgeLine kinds are rejected and counted under one Omission reason,
 * while every other Use value is kept.
 */
using Bentley.Structural.Ism.Api_8_1;

namespace RAMConnectionIsmFilter
{
    internal class CFeatureAdditionKeeper
    {
        internal bool Keep(IIsmFeatureAddition Object)
        {
            // A null object is rejected without an Omission record.
            if (Object == null) return false;

            if (!Object.Use.HasValue)
            {
                Omission.Add(EOmission.FeatureAdditionDifferentUseKind);
                return false;
            }

            if ((Object.Use == IsmFeatureAdditionUse.Unset) ||
                (Object.Use == IsmFeatureAdditionUse.Opening) ||
                (Object.Use == IsmFeatureAdditionUse.Stair) ||
                (Object.Use == IsmFeatureAdditionUse.FreeEdgeLine))
            {
                Omission.Add(EOmission.FeatureAdditionDifferentUseKind);
                return false;
            }

            return true;
        }
    }
}
