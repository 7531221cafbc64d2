/*
 * Groups the weld settings for a directly bolted connection: electrode strength Fexx, the
 * clearance between end plate and brace weld, and the weld type for the tee stem to flange weld.
 */
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    public struct DirectlyBoltedWeldsInfo
    {
        #region Constructors

        public DirectlyBoltedWeldsInfo(double Fexx, double endPlateBraceWeldClearance, WeldTypeDraw teeStemToFlangeWeldType)
        {
            // The this qualifier is required because the parameter Fexx has the same name as the
            // property.
            this.Fexx = Fexx;
            this.EndPlateBraceWeldClearance = endPlateBraceWeldClearance;
            TeeStemToFlangeWeldType = teeStemToFlangeWeldType;
        }

        #endregion

        #region Properties

        public double Fexx { get; private set; }

        public double EndPlateBraceWeldClearance { get; private set; }

        public WeldTypeDraw TeeStemToFlangeWeldType { get; private set; }

        #endregion
    }
}
