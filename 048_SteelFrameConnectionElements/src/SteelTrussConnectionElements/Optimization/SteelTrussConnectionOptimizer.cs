/*
 * Truss optimizer with no behavior of its own: its only constructor passes the user's maximum
 * ratio straight to SteelConnectionOptimizer.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;
using SteelConnectionElements.Optimization;

namespace SteelTrussConnectionElements.Optimization
{
    public class SteelTrussConnectionOptimizer : SteelConnectionOptimizer
    {

      
        public SteelTrussConnectionOptimizer(double UserMaxRatio) : base(UserMaxRatio)
        {
        }



    }
}
