using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Data
{
    /// <summary>
    /// RWeldDataAlert — autonomous weld/data record
    /// Owns all weld-relevant inputs inside one struct.
    ///
    /// The weld size is read and written through an alert wrapper.
    /// </summary>
    public struct RWeldDataAlert
    {
        /// <summary>
        /// A new instance starts as a Fillet weld with no Weld, so Weld may be null until it is
        /// set.
        /// </summary>
        private WeldTypeDraw mWeldType;
        private Weld mWeld;
        /// <summary>Weld size.</summary>
        private readonly TValueAlertDbl FWeldSize;
        private double GetWeldSize() => FWeldSize.Value;
        /// <summary>
        /// WeldD is kept only as a conversion of the size; setting it overwrites the size in the
        /// shared wrapper.
        /// </summary>
        private void SetWeldD(int Value) => FWeldSize.Value = WeldTools.WeldDToWeldSize(Value);
        private void SetWeldSize(double Value) => FWeldSize.Value = Value;
        private int GetWeldD() => WeldTools.WeldSizeToWeldD(FWeldSize.Value);

        public RWeldDataAlert(TValueAlertDbl WeldSize)
        {
            FWeldSize = WeldSize;
            mWeldType = WeldTypeDraw.Fillet;
            mWeld = null;
        }


        /// <summary>
        /// Gives out the wrapper itself, so callers can change the weld size without going through
        /// this struct.
        /// </summary>
        public TValueAlertDbl WeldSizeAlert => FWeldSize;

        /// <summary>Weld size.</summary>
        public double WeldSize { get => GetWeldSize(); set => SetWeldSize(value); }

        public int WeldD { get => GetWeldD(); set => SetWeldD(value); }

        public WeldTypeDraw WeldType { get => mWeldType; set => mWeldType = value; }

        public Weld Weld { get => mWeld; set => mWeld = value; }
    }
}
