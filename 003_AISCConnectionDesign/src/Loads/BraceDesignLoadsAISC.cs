/*
 * Gives a brace's axial design load, reporting zero when the load type is compression and
 * otherwise using the inherited axial calculation.
 */
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
    public class BraceDesignLoadsAISC : AxialDesignLoadsAISC
    {
        /// <summary>
        /// Passes both arguments unchanged to the base constructor.
        /// </summary>
        public BraceDesignLoadsAISC(ILoadsCursor loadsCursor, bool considerSeismicProvisions) : base(loadsCursor, considerSeismicProvisions) { }

        public override double Axial()
        {
            if ( LoadType == DesignLoadType.Compression)
            {
                return 0;
            }
            return base.Axial();
        }

    }
}
