/*
 * Pairs a candidate angle section with a number of bolt rows, as one choice of claw angle size and
 * bolting; both are fixed at construction.
 */
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.ClawAngles
{
    public struct ClawAngleOptimizableDesignInfo
    {
        #region Constructors

        public ClawAngleOptimizableDesignInfo(Section angleSection, int boltRows)
        {
            AngleSection = angleSection;
            BoltRows = boltRows;
        }

        #endregion

        #region Properties

        public Section AngleSection { get; private set; }

        public int BoltRows { get; private set; }

        #endregion
    }
}
