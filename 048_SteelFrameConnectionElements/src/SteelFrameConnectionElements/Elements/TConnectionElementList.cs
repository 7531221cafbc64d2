using SteelConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Elements
{
    /// <summary>
    /// Extends the base element list with anchor groups.
    /// </summary>
    public class TConnectionElementList : TConnectionElementListBase
    {
        /// <summary>
        /// List of anchor groups.
        /// </summary>
        private readonly List<CAnchorGroup> FAnchorGroupList;

        private CAnchorGroup[] GetAnchorGroups
        {
            get
            {
                // Returns a new array copy on each read, so changes to the returned array do not
                // reach the list.
                return this.FAnchorGroupList.ToArray();
            }
        }

        public TConnectionElementList()
        {
            this.FAnchorGroupList = new List<CAnchorGroup>();
        }

        /// <summary>
        /// Adds anchor group to anchor group list.
        /// </summary>
        /// <param name="Anchor">Anchor group object.</param>
        public void AddAnchorGroup(CAnchorGroup Anchor)
        {
            // Duplicates and null are added as given; nothing is filtered out.
            this.FAnchorGroupList.Add(Anchor);
        }

        /// <summary>
        /// Adds anchor group to the anchor group list.
        /// </summary>
        public void AddAnchorGroup(string AnchorName, double Diameter, double Length, double HookLength, AnchorTypes AnchorType, AnchorHeadTypes HeadType, int AnchorsCount, bool LockNutProvided, string AnchorMaterialName,
            string ConnectorLocation, string ElementLocation)
        {
            this.AddAnchorGroup(new CAnchorGroup(AnchorName, Diameter, Length, HookLength, AnchorType, HeadType, AnchorsCount, LockNutProvided, AnchorMaterialName, ConnectorLocation, ElementLocation));
        }

        /// <summary>
        /// Adds anchor groups to the anchor group list.
        /// </summary>
        public void AddAnchorGroups(TConnectionElementList ElementList)
        {
            // Reads a snapshot array, so passing this same list as the source does not change the
            // collection while it is being looped over.
            foreach (CAnchorGroup anchorGroup in ElementList.GetAnchorGroups)
            {
                this.AddAnchorGroup(anchorGroup);
            }
        }

        /// <summary>
        /// Use the merge plate class to merge and add plates to the list.
        /// </summary>
        public void MergeAndAddPlates(TConnectionElementListBase ElementListA, TConnectionElementListBase ElementListB, bool MergeWidth,
            string ConnectorLocation)
        {
            // Only the plate lists of the two sources are merged; their bolts, welds and anchors
            // are not copied.
            CMergePlates mergePlates = new CMergePlates(ElementListA.PlateList, ElementListB.PlateList, MergeWidth);
            // Count is zero when the plate lists differ in length, so then no plates are added.
            for (int i = 0; i < mergePlates.Count; ++i)
            {
                this.AddPlate(mergePlates.MaterialName(i), mergePlates.Description(i), mergePlates.Length(i), mergePlates.Width(i), mergePlates.Thickness(i),
                    ConnectorLocation, mergePlates.ElementLocation(i));
            }
        }

        #region Properties
        /// <summary>
        /// Returns the array of Items
        /// </summary>
        public CAnchorGroup[] AnchorGroupList
        {
            get
            {
                return this.GetAnchorGroups;
            }
        }
        #endregion
    }
}
