/*
 * Holds the weld electrode strength, the end plate to brace weld clearance and the tee stem to
 * flange weld type, all fixed after construction.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Data with all the welds data
    /// </summary>
    public struct DirectlyBoltedWeldsInfo
    {
        /// <summary>
        /// Callers that omit the weld type get WeldTypeDraw.None.
        /// </summary>
        public DirectlyBoltedWeldsInfo(double Fexx, double endPlateBraceWeldClearance, WeldTypeDraw teeStemToFlangeWeldType = WeldTypeDraw.None)
        {
            this.Fexx = Fexx;
            this.EndPlateBraceWeldClearance = endPlateBraceWeldClearance;
            this.TeeStemToFlangeWeldType = teeStemToFlangeWeldType;
        }
        public double Fexx { get; private set; }

        public double EndPlateBraceWeldClearance { get; private set; }

        public WeldTypeDraw TeeStemToFlangeWeldType { get; private set; }
    }
}
