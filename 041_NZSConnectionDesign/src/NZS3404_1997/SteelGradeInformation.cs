using Bentley.Structural.Units;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997
{
    /// <summary>
    /// Enumeration of Steel Grades for Plates.
    /// </summary>
    public enum SteelGradePlates
    {
        /// <summary>
        /// Plate grades to AS/NZS 3678.
        /// </summary>
        ASNZS3678_450, ASNZS3678_400, ASNZS3678_350, ASNZS3678_WR350, ASNZS3678_300, ASNZS3678_250
    }

    /// <summary>
    /// Enumeration of Steel Grades for Sections.
    /// </summary>
    public enum SteelGradeSections
    {
        /// <summary>
        /// Section grades to AS 1163 and AS/NZS 3679.1.
        /// </summary>
        AS1163_C450, AS1163_C350, AS1163_C250, ASNZS3679_1_400, ASNZS3679_1_350, ASNZS3679_1_300, ASNZS3679_1_250
    }
}
