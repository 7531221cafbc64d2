using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.Elements;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// struct used to hold the bolts information to be drawn for the connector
    /// </summary>
    public struct MomentEndPlateBoltsDrawingInfo 
    {
        /// <summary>
        /// Drawing data is fixed at construction, apart from the haunch groups and the
        /// bottom-flange flag, which AssignHaunchBoltInfo sets later.
        /// </summary>
        readonly Bolt m_bolt;
        readonly double m_horizontalSpacing;
        readonly double m_horizontalSpacingWithinGroups;
        readonly int m_cols;
        // bottom flange info is a special case since, when the haunch is active, this info can not be included
        bool m_includeBottomFlangeBoltInfo;
        RBoltGroupInfo m_outerTopBoltGroupInfo;
        RBoltGroupInfo m_innerTopBoltGroupInfo;
        RBoltGroupInfo m_innerBottomBoltGroupInfo;
        RBoltGroupInfo m_outerBottomBoltGroupInfo;
        /// <summary>
        /// Nullable, so null means no haunch was assigned. Count, IncludeHaunchBoltInfo and
        /// OuterBottomBoltGroupInfo all branch on this.
        /// </summary>
        RBoltGroupInfo? m_outerHaunchBoltGroupInfo;
        RBoltGroupInfo? m_innerHaunchBoltGroupInfo;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="Bolt"> the bolt being used as fasterner</param>
        /// <param name="HorizontalSpacing"> the horizontal spacing between group of bolts</param>
        /// <param name="HorizontalSpacingWithinGroups">the horizontal spacing of bolts within a group of bolts, ie the column spacing</param>
        /// <param name="BoltLength">The length of the bolts used in the connection</param>
        /// <param name="OuterTop"> the outer top bolt group info</param>
        /// <param name="InnerTop"> the inner top bolt group info</param>
        /// <param name="InnerBottom"> the inner bottom bolt group info</param>
        /// <param name="OuterBottom"> the outer bottom bolt group info</param>
        /// <param name="BoltColumns"> the number of bolt columns</param>
        public MomentEndPlateBoltsDrawingInfo(Bolt Bolt, double HorizontalSpacing, double HorizontalSpacingWithinGroups, 
            double BoltLength,
            RBoltGroupInfo OuterTop,
            RBoltGroupInfo InnerTop,
            RBoltGroupInfo InnerBottom,
            RBoltGroupInfo OuterBottom,
            int BoltColumns
            )
        {
            m_bolt = Bolt;
            m_horizontalSpacing = HorizontalSpacing;
            m_horizontalSpacingWithinGroups = HorizontalSpacingWithinGroups;
            m_cols = BoltColumns;
            m_outerTopBoltGroupInfo = OuterTop;
            m_innerTopBoltGroupInfo = InnerTop;
            m_innerBottomBoltGroupInfo = InnerBottom;
            m_outerBottomBoltGroupInfo = OuterBottom;
            // Without a haunch, the bottom flange bolts are always drawn.
            m_includeBottomFlangeBoltInfo = true;
            // Haunch groups start unset, so an instance begins as the four-group layout.
            m_outerHaunchBoltGroupInfo = null;
            m_innerHaunchBoltGroupInfo = null;
        }
        /// <summary>
        /// Assignes the Haunch bolts information
        /// </summary>
        /// <param name="InnerHaunch">information about the inner <see cref="RBoltGroupInfo"/> information</param>
        /// <param name="OuterHaunch">information about the outer <see cref="RBoltGroupInfo"/> information</param>
        /// <param name="IncludeBottomFlangeBolts">Sets whether the bottom flange bolt information (inner and outer) should be included in the drawing</param>
        public void AssignHaunchBoltInfo(RBoltGroupInfo InnerHaunch, RBoltGroupInfo OuterHaunch, bool IncludeBottomFlangeBolts)
        {
            // Once assigned, both haunch groups are non-null, so Count becomes 6 and
            // OuterBottomBoltGroupInfo returns the outer haunch group from then on.
            m_outerHaunchBoltGroupInfo = OuterHaunch;
            m_innerHaunchBoltGroupInfo = InnerHaunch;
            // When a haunch is active, the caller decides whether the bottom flange groups are
            // still drawn.
            m_includeBottomFlangeBoltInfo = IncludeBottomFlangeBolts;
        }
        /// <summary>
        /// Gets the bolt object being used to fasten the connectors
        /// </summary>
        public Bolt Bolt { get { return m_bolt; } }
        /// <summary>
        /// Gets the number of columns
        /// </summary>
        public int NrCols { get { return m_cols; } }
        /// <summary>
        /// Gets the horizontal spacing between groups of bolts
        /// </summary>
        public double HorizontalSpacing { get { return m_horizontalSpacing; } }
        /// <summary>
        /// Gets the horizontal spacing within groups of bolts, i.e, the spacing between columns within bolts groups
        /// </summary>
        public double HorizontalSpacingInGroups { get { return m_horizontalSpacingWithinGroups; } }
        /// <summary>
        /// Gets the number or information about bolt groups used in the connector to be drawn.
        /// </summary>
        public int Count { get { return m_outerHaunchBoltGroupInfo != null ? 6 : 4; } }
        /// <summary>
        /// gets whether haunch bolts information has been provided
        /// </summary>
        public bool IncludeHaunchBoltInfo { get {return  (m_outerHaunchBoltGroupInfo != null) && (m_innerHaunchBoltGroupInfo != null); } }
        /// <summary>
        /// Gets whether this instance deals with bottom flange bolt info, in which case the inner and outer bolt groups should be combined in the drawing
        /// </summary>
        public bool IncludeBottomBeamFlangeInfo { get { return m_includeBottomFlangeBoltInfo; } }
        /// <summary>
        /// Gets the outer top bolt group info
        /// </summary>
        public RBoltGroupInfo OuterTopBoltGroupInfo { get { return m_outerTopBoltGroupInfo; } }
        /// <summary>
        /// Gets the inner top bolt group info
        /// </summary>
        public RBoltGroupInfo InnerTopBoltGroupInfo { get { return m_innerTopBoltGroupInfo; } }
        /// <summary>
        /// Gets the inner bottom bolt group info
        /// </summary>
        public RBoltGroupInfo InnerBottomBoltGroupInfo { get { return m_innerBottomBoltGroupInfo;  } }
        /// <summary>
        /// gets the inner haunch bolt group info
        /// </summary>
        public RBoltGroupInfo InnerHaunchBoltGroupInfo { get { return m_innerHaunchBoltGroupInfo.Value; } }
        /// <summary>
        /// gets the outer haunch bolt group info
        /// </summary>
        public RBoltGroupInfo OuterHaunchBoltGroupInfo { get { return m_outerHaunchBoltGroupInfo.Value; } }
        /// <summary>
        /// Gets the outer bottom bolt group info
        /// </summary>
        public RBoltGroupInfo OuterBottomBoltGroupInfo { get { return m_outerHaunchBoltGroupInfo == null ?  m_outerBottomBoltGroupInfo : m_outerHaunchBoltGroupInfo.Value; } }
      
        public int OuterTopBoltGroupInfoRowCount { get { return m_outerTopBoltGroupInfo.RowCount; } }
        public int InnerTopBoltGroupInfoRowCount { get { return m_innerTopBoltGroupInfo.RowCount; } }
        /// <summary>
        /// Reads the stored outer bottom group even when a haunch replaces it in
        /// OuterBottomBoltGroupInfo.
        /// </summary>
        public int OuterBottomBoltGroupInfoRowCount { get { return m_outerBottomBoltGroupInfo.RowCount; } }
        public int InnerBottomBoltGroupInfoRowCount { get { return m_innerBottomBoltGroupInfo.RowCount;  } }
        /// <summary>
        /// Throws InvalidOperationException when no haunch was assigned. No outer haunch row count
        /// getter is given.
        /// </summary>
        public int InnerHaunchBoltGroupInfoRowCount  { get { return m_innerHaunchBoltGroupInfo.Value.RowCount; } }
 
    }
}
