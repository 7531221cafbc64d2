/*
 * Integer names under which the directly welded plate design reports each capacity. A report line
 * is told apart from the others only by the number. The s or m after the number is part of each
 * name as given.
 */
namespace ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedPlate
{
    /// <summary>
    /// Capacity codes the directly welded plate design reports its capacities under; each value is
    /// the number its name starts with.
    /// </summary>
    internal static class ReportCode
    {
        /// <summary>
        /// 181 and 182 share the same wording after the number. They are still distinct codes, and
        /// each call site picks one by its value.
        /// </summary>
        public const int _181_s_capacityOfWeldToSupportingMember = 181;
        public const int _182_s_capacityOfWeldToSupportingMember = 182;
        public const int _183_s_capacityOfWeldToBeam = 183;
        /// <summary>
        /// 184 and 191 carry the same wording, as do 185 and 190, and only their numbers keep the
        /// checks apart.
        /// </summary>
        public const int _184_s_capacityOfSupportingElementHssMemberLocalShearPunchingTerm = 184;
        public const int _185_s_capacityOfSupportingElementHssMemberLocallyFaceYielding = 185;
        public const int _186_m_capacityOfCriticalSectionAtEdgeOfBeam = 186;
        public const int _187_s_capacityOfSupportingElementHssMemberLocallyPunchingShear = 187;
        public const int _190_s_capacityOfSupportingElementHssMemberLocallyFaceYielding = 190;
        public const int _191_s_capacityOfSupportingElementHssMemberLocalShearPunchingTerm = 191;
        public const int _247_s_suppConcCapacityColumnWebWebLocalShear = 247;
        public const int _248_s_suppConcCapacityColumnWebWebTying = 248;
        public const int _249_s_suppConcCapacityColumnWallWebSide = 249;
    }
}
