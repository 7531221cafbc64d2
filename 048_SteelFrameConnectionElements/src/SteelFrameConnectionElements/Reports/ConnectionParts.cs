using SteelFrameConnectionElements.Elements;
using SteelConnectionElements.Elements;
using SteelConnectionElements.Reports;

namespace SteelFrameConnectionElements.Reports
{
    /// <summary>
    /// Class that defines a structure for the collecting of the connection part list.
    /// </summary>
    public class ConnectionParts : ConnectionPartsBase, IConnectionParts
    {
        /// <summary>
        /// Anchor group array.
        /// </summary>
        private readonly CAnchorGroup[] mAnchorGroups;

        /// <summary>
        /// Stores the anchor group array as given; the Anchors property needs it to be non-null.
        /// </summary>
        public ConnectionParts(CSection[] Sections, CPlate[] Plates, CBoltGroup[] BoltGroups, CWeldGroup[] WeldGroups, CAnchorGroup[] AnchorGroups)
            : base(Sections, Plates, BoltGroups, WeldGroups)
        {
            this.mAnchorGroups = AnchorGroups;
        }

        /// <summary>
        /// Gets the anchors object.
        /// </summary>
        public IAnchorPartList Anchors
        {
            get
            {
                // An empty anchor array yields null rather than an empty list, so callers must
                // check for null before reading anchors.
                return this.mAnchorGroups.Length > 0 ? new AnchorPartList(this.mAnchorGroups) : null;
            }
        }
    }
}
