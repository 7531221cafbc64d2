/*
 * Holds the editable layout of nine bolt groups (outer and inner top, bottom and haunch, plus
 * flushed versions of the three inner groups) and one shared horizontal spacing, along with small
 * holders for haunch section and taper dimensions. Each group is an RBoltGroupDataAlert built from
 * a TValueAlertInt row count. The public properties pass reads and writes through to those group
 * objects. RHaunchData stores an RTaperData by value and exposes its three dimensions as its own
 * properties.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Data
{
    /// <summary>
    /// Because this is a struct, assigning it or passing it by value makes a separate copy, so a
    /// change to a copy's Bolts, Ncol or Configuration does not reach the original.
    /// </summary>
    public struct RBoltGroupCollectionDataAlert
    {
        public Bolt Bolts;
        public int Ncol;
        public int Configuration;
        RBoltGroupDataAlert FOuterTopBoltGroupInfo;
        RBoltGroupDataAlert FInnerTopBoltGroupInfo;
        RBoltGroupDataAlert FInnerTopFlushedBoltGroupInfo;
        RBoltGroupDataAlert FInnerBottomBoltGroupInfo;
        RBoltGroupDataAlert FInnerBottomFlushedBoltGroupInfo;
        RBoltGroupDataAlert FOuterBottomBoltGroupInfo;
        RBoltGroupDataAlert FInnerHaunchBoltGroupInfo;
        RBoltGroupDataAlert FInnerHaunchFlushedBoltGroupInfo;
        RBoltGroupDataAlert FOuterHaunchBoltGroupInfo;
        /// <summary>
        /// The readonly modifier only fixes which object is held here. SetHorizontalSpacing still
        /// writes Value on that object, so the change reaches the TValueAlertDbl given to the
        /// constructor.
        /// </summary>
        readonly TValueAlert<double> FHorizontalSpacing;

        /// <summary>
        /// Row counts are kept only in the group objects; this struct stores no second copy that
        /// could fall out of step with them.
        /// </summary>
        int GetInnerBottomNrow() => FInnerBottomBoltGroupInfo.RowCount;
        int GetInnerBottomFlushedNrow() => FInnerBottomFlushedBoltGroupInfo.RowCount;
        int GetInnerTopNrow() => FInnerTopBoltGroupInfo.RowCount;
        int GetInnerTopFlushedNrow() => FInnerTopFlushedBoltGroupInfo.RowCount;
        int GetOuterBottomNrow() => FOuterBottomBoltGroupInfo.RowCount;
        int GetOuterTopNrow() => FOuterTopBoltGroupInfo.RowCount;
        int GetInnerHaunchNrow() => FInnerHaunchBoltGroupInfo.RowCount;
        int GetInnerHaunchFlushedNrow() => FInnerHaunchFlushedBoltGroupInfo.RowCount;
        int GetOuterHaunchNrow() => FOuterHaunchBoltGroupInfo.RowCount;
        double GetHorizontalSpacing() => FHorizontalSpacing.Value;
        void SetHorizontalSpacing(double Value) => FHorizontalSpacing.Value = Value;

        void SetInnerBottomNrow(int Value) => FInnerBottomBoltGroupInfo.RowCount = Value;
        void SetInnerBottomFlushedNrow(int Value) => FInnerBottomFlushedBoltGroupInfo.RowCount = Value;
        void SetInnerTopNrow(int Value) => FInnerTopBoltGroupInfo.RowCount = Value;
        void SetInnerTopFlushedNrow(int Value) => FInnerTopFlushedBoltGroupInfo.RowCount = Value;
        void SetOuterBottomNrow(int Value) => FOuterBottomBoltGroupInfo.RowCount = Value;
        void SetOuterTopNrow(int Value) => FOuterTopBoltGroupInfo.RowCount = Value;
        void SetInnerHaunchNrow(int Value) => FInnerHaunchBoltGroupInfo.RowCount = Value;
        void SetInnerHaunchFlushedNrow(int Value) => FInnerHaunchFlushedBoltGroupInfo.RowCount = Value;
        void SetOuterHaunchNrow(int Value) => FOuterHaunchBoltGroupInfo.RowCount = Value;

        /// <summary>
        /// The parameter order differs from the field order: outer bottom comes before inner
        /// bottom, and each flushed count follows its inner group. Callers passing arguments by
        /// position must follow this order.
        /// </summary>
        public RBoltGroupCollectionDataAlert(
          TValueAlertInt OuterTopNrow,
          TValueAlertInt InnerTopNrow,
          TValueAlertInt InnerTopFlushedNrow,
          TValueAlertInt OuterBottomNrow,
          TValueAlertInt InnerBottomNrow,
          TValueAlertInt InnerBottomFlushedNrow,
          TValueAlertInt InnerHaunchNrow,
          TValueAlertInt InnerHaunchFlushedNrow,
          TValueAlertInt OuterHaunchNrow,
          TValueAlertDbl HorizontalSpacing)
        {
            // A struct constructor must assign every field. These three start as no bolt and zero,
            // and the caller sets them after construction.
            Bolts = null;
            Ncol = 0;
            Configuration = 0;
            FOuterTopBoltGroupInfo = new RBoltGroupDataAlert(OuterTopNrow);
            FInnerTopBoltGroupInfo = new RBoltGroupDataAlert(InnerTopNrow);
            FInnerTopFlushedBoltGroupInfo = new RBoltGroupDataAlert(InnerTopFlushedNrow);
            FOuterBottomBoltGroupInfo = new RBoltGroupDataAlert(OuterBottomNrow);
            FInnerBottomBoltGroupInfo = new RBoltGroupDataAlert(InnerBottomNrow);
            FInnerBottomFlushedBoltGroupInfo = new RBoltGroupDataAlert(InnerBottomFlushedNrow);
            FInnerHaunchBoltGroupInfo = new RBoltGroupDataAlert(InnerHaunchNrow);
            FInnerHaunchFlushedBoltGroupInfo = new RBoltGroupDataAlert(InnerHaunchFlushedNrow);
            FOuterHaunchBoltGroupInfo = new RBoltGroupDataAlert(OuterHaunchNrow);
            FHorizontalSpacing = HorizontalSpacing;
        }

        /// <summary>
        /// Spacing and flange-distance properties go straight to the group object. Only the nine
        /// row counts and the horizontal spacing go through the private helpers above.
        /// </summary>
        public int OuterTopNrow { get => GetOuterTopNrow(); set => SetOuterTopNrow(value); }
        public double OuterTopSpaV { get => FOuterTopBoltGroupInfo.VerticalSpacing; set => FOuterTopBoltGroupInfo.VerticalSpacing = value; }
        public double OuterTopDistToFlange { get => FOuterTopBoltGroupInfo.DistanceToBeamFlange; set => FOuterTopBoltGroupInfo.DistanceToBeamFlange = value; }

        public int InnerTopNrow { get => GetInnerTopNrow(); set => SetInnerTopNrow(value); }
        /// <summary>
        /// The flushed groups expose only a row count. Their vertical spacing and flange distance
        /// cannot be reached through this struct.
        /// </summary>
        public int InnerTopFlushedNrow { get => GetInnerTopFlushedNrow(); set => SetInnerTopFlushedNrow(value); }
        public double InnerTopSpaV { get => FInnerTopBoltGroupInfo.VerticalSpacing; set => FInnerTopBoltGroupInfo.VerticalSpacing = value; }
        public double InnerTopDistToFlange { get => FInnerTopBoltGroupInfo.DistanceToBeamFlange; set => FInnerTopBoltGroupInfo.DistanceToBeamFlange = value; }

        public int OuterBottomNrow { get => GetOuterBottomNrow(); set => SetOuterBottomNrow(value); }
        public double OuterBottomSpaV { get => FOuterBottomBoltGroupInfo.VerticalSpacing; set => FOuterBottomBoltGroupInfo.VerticalSpacing = value; }
        public double OuterBottomDistToFlange { get => FOuterBottomBoltGroupInfo.DistanceToBeamFlange; set => FOuterBottomBoltGroupInfo.DistanceToBeamFlange = value; }

        public int InnerBottomNrow { get => GetInnerBottomNrow(); set => SetInnerBottomNrow(value); }
        public int InnerBottomFlushedNrow { get => GetInnerBottomFlushedNrow(); set => SetInnerBottomFlushedNrow(value); }
        public double InnerBottomSpaV { get => FInnerBottomBoltGroupInfo.VerticalSpacing; set => FInnerBottomBoltGroupInfo.VerticalSpacing = value; }
        public double InnerBottomDistToFlange { get => FInnerBottomBoltGroupInfo.DistanceToBeamFlange; set => FInnerBottomBoltGroupInfo.DistanceToBeamFlange = value; }

        public int InnerHaunchNrow { get => GetInnerHaunchNrow(); set => SetInnerHaunchNrow(value); }
        public int InnerHaunchFlushedNrow { get => GetInnerHaunchFlushedNrow(); set => SetInnerHaunchFlushedNrow(value); }
        public double InnerHaunchSpaV { get => FInnerHaunchBoltGroupInfo.VerticalSpacing; set => FInnerHaunchBoltGroupInfo.VerticalSpacing = value; }
        public double InnerHaunchDistToFlange { get => FInnerHaunchBoltGroupInfo.DistanceToBeamFlange; set => FInnerHaunchBoltGroupInfo.DistanceToBeamFlange = value; }

        public int OuterHaunchNrow { get => GetOuterHaunchNrow(); set => SetOuterHaunchNrow(value); }
        public double OuterHaunchSpaV { get => FOuterHaunchBoltGroupInfo.VerticalSpacing; set => FOuterHaunchBoltGroupInfo.VerticalSpacing = value; }
        public double OuterHaunchDistToFlange { get => FOuterHaunchBoltGroupInfo.DistanceToBeamFlange; set => FOuterHaunchBoltGroupInfo.DistanceToBeamFlange = value; }

        public double HorizontalSpacing { get => GetHorizontalSpacing(); set => SetHorizontalSpacing(value); }
    }

    /// <summary>
    /// Three independent dimensions with no checks on sign or on how they relate to each other. A
    /// default instance has all three at zero.
    /// </summary>
    public struct RTaperData
    {
        double mInitialDepth;
        double mFinalDepth;
        double mLength;

        public double InitialDepth { get => mInitialDepth; set => mInitialDepth = value; }
        public double FinalDepth { get => mFinalDepth; set => mFinalDepth = value; }
        public double Length { get => mLength; set => mLength = value; }
    }

    public struct RHaunchData
    {
        ConnectionDesignFramework.Database.Section mSection;
        /// <summary>
        /// Stored by value, so the TaperData properties below write straight into this field. A
        /// property that returned RTaperData would return a copy, and writes to that copy would not
        /// reach this field.
        /// </summary>
        RTaperData mTaperData;

        public ConnectionDesignFramework.Database.Section Section { get => mSection; set => mSection = value; }

        public double TaperDataInitialDepth { get => mTaperData.InitialDepth; set => mTaperData.InitialDepth = value; }
        public double TaperDataFinalDepth { get => mTaperData.FinalDepth; set => mTaperData.FinalDepth = value; }
        public double TaperDataLength { get => mTaperData.Length; set => mTaperData.Length = value; }
    }


}
