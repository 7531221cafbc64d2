
/*
 * Static factories that build RWeldInfoAlert or RWeldInfo from weld data records. The alert
 * variant passes on WeldSizeAlert, and each RWeldInfo overload passes WeldSize, adding
 * PlateThickness as a fourth argument when it is given.
 */
namespace SteelFrameConnectionElements.Definitions.Elements
{
    public static class DefinitionsWeldsBuilder
    {
        public static RWeldInfoAlert CreateWeldInfoAlert(Data.RWeldDataAlert Data)
        {
            return new RWeldInfoAlert(Data.Weld, Data.WeldType, Data.WeldSizeAlert);
        }

        public static RWeldInfo CreateWeldInfo(Data.RWeldDataAlert Data)
        {
            return new RWeldInfo(Data.Weld, Data.WeldType, Data.WeldSize);
        }

        public static RWeldInfo CreateWeldInfo(Data.RWeldDataAlert Data, double PlateThickness)
        {
            return new RWeldInfo(Data.Weld, Data.WeldType, Data.WeldSize, PlateThickness);
        }

        /// <summary>
        /// The RWeldData overloads are extension methods, so they can be called directly on a weld
        /// data value.
        /// </summary>
        public static RWeldInfo CreateWeldInfo(this RWeldData Data)
        {
            return new RWeldInfo(Data.Weld, Data.WeldType, Data.WeldSize);
        }

        public static RWeldInfo CreateWeldInfo(this RWeldData Data, double PlateThickness)
        {
            return new RWeldInfo(Data.Weld, Data.WeldType, Data.WeldSize, PlateThickness);
        }
    }   
}
