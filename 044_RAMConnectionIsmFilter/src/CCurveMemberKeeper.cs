/*
 * Decides whether a curve member stays in the filtered model: it must have exactly two location
 * control points and must not be a force member. Rejections for point count or for an exception
 * are counted in Omission, while null members and force members are dropped without a record.
 */
using Bentley.Structural.Ism.Api_8_1;

namespace RAMConnectionIsmFilter
{
    internal class CCurveMemberKeeper
    {
        internal bool Keep(IIsmCurveMember Member)
        {
            try
            {
                if (Member == null) return false;

                if (Member.Location.ControlPointCount != 2)
                {
                    Omission.Add(EOmission.CurveMemberLocationMoreThan2Points);
                    return false;
                }

                // Force members are dropped without adding an Omission entry, unlike the
                // point-count case above.
                if ((Member.LoadResistance != null) && (Member.LoadResistance == IsmLoadResistance.ForceMember)) return false;

                return true;
            }
            catch
            {
                Omission.Add(EOmission.CurveMemberInvalid);
                return false;
            }
        }
    }
}
