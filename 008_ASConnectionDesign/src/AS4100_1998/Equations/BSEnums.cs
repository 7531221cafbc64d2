/*
 * Holds one nested enum of symbol names for the stiffener and coped-beam equations; nothing here
 * computes anything, and the enum is the only member of the static class.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The symbols that the stiffener and coped-beam equations name through BSEnums.Nomenclature;
    /// Nomenclature.DisplayName(Enum) writes them to the design log.
    /// </summary>
    public static class BSEnums
    {
        /// <summary>
        /// No member sets a value, so each takes its position from zero in declaration order:
        /// Alpha_v is 0 and k_f is 20, and inserting or reordering members renumbers every member
        /// after the change.
        /// </summary>
        public enum Nomenclature
        {
            Alpha_v,
            Areaofdiagonalstiffeners,
            Breadthofdiagonalstiffeners,
            Dispersiondistance,
            Distance_a_h,
            Distanceofcompressionstiffeneroutertotoe,
            Effective_depthofthecopetopofbeamwebwithbreadth,
            Effective_length,
            Effective_nominaldepthofbeamatoutsideofhaunch,
            Equivalent_slenderness,
            Lambda_Dash_N,
            Lengthofdiagonalstiffener,
            Radius_of_gyrationofdiagonalstiffener,
            Second_momentofdiagonalstiffenerareaaboutitsowncentroidalaxis,
            Shear_capacityofbracestiffener,
            Thicknessofcompressionflange,
            Thicknessofdiagonalstiffeners,
            Thicknessofthickerofconnectedplates,
            Widthofcompressionstiffener,
            f_y,
            k_f
        }
    }
}
