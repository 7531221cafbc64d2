/*
 * Copies bolt, weld and plate report entries into a TConnectionElementList by calling its
 * AddBoltGroup, AddWeldGroup and AddPlate methods once per entry. The three constructors take one,
 * two or all three arrays, and any array not supplied is left null. Collect is the only public
 * entry point: it skips each null array and walks the others in the order bolts, welds, plates.
 * The collector holds its arrays read-only and changes nothing in them, so the same instance can
 * fill any number of lists.
 */
using SteelConnectionElements.Elements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Elements
{
    public class TElementsCollector
    {
        #region Fields.
        /// <summary>
        /// Bolts group.
        /// </summary>
        private readonly RBoltGroupElementReportInfo[] FBoltsGroup;

        /// <summary>
        /// Welds group.
        /// </summary>
        private readonly RWeldGroupElementReportInfo[] FWeldsGroup;

        /// <summary>
        /// Plates group.
        /// </summary>
        private readonly RPlateGroupElementReportInfo[] FPlatesGroup;
        #endregion

        /// <summary>
        /// Adds one bolt group per report entry, in array order. An empty array adds nothing, and
        /// ConnectorLocation and ElemnetLocation pass through unchanged.
        /// </summary>
        private void CollectingBolts(TConnectionElementList ConnectionElementList)
        {
            for (var i = 0; i < this.FBoltsGroup.Length; i++)
            {
                ConnectionElementList.AddBoltGroup(this.FBoltsGroup[i].BoltName, this.FBoltsGroup[i].BoltGrade, this.FBoltsGroup[i].RowCount,
                    this.FBoltsGroup[i].ColumnCount, this.FBoltsGroup[i].Length, this.FBoltsGroup[i].Diameter, this.FBoltsGroup[i].ConnectorLocation, this.FBoltsGroup[i].ElemnetLocation);
            }
        }

        private void CollectingWelds(TConnectionElementList ConnectionElementList)
        {
            for (var i = 0; i < this.FWeldsGroup.Length; i++)
            {
                // WeldType goes through ToWeldType before the add; every other weld field is
                // passed through as is.
                ConnectionElementList.AddWeldGroup(this.FWeldsGroup[i].WeldName, FWeldsGroup[i].WeldType.ToWeldType(), FWeldsGroup[i].WeldFexx,
                    FWeldsGroup[i].Length, FWeldsGroup[i].WeldSize, FWeldsGroup[i].ConnectorLocation, FWeldsGroup[i].ElemnetLocation);
            }
        }

        private void CollectingPlates(TConnectionElementList ConnectionElementList)
        {
            for (var i = 0; i < this.FPlatesGroup.Length; i++)
            {
                // Height is passed in the length position of AddPlate (material, description,
                // length, width, thickness, connector location, element location), so the plate's
                // height becomes its length in the list.
                ConnectionElementList.AddPlate(this.FPlatesGroup[i].MaterialName, FPlatesGroup[i].Description, 
                    this.FPlatesGroup[i].Height, this.FPlatesGroup[i].Width, this.FPlatesGroup[i].Thickness, FPlatesGroup[i].ConnectorLocation, FPlatesGroup[i].ElemnetLocation);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TElementsCollector(RBoltGroupElementReportInfo[] BoltsGroup)
        {
            this.FBoltsGroup = BoltsGroup;
            // Welds and plates stay null here so that Collect skips them.
            this.FWeldsGroup = null;
            this.FPlatesGroup = null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TElementsCollector(RBoltGroupElementReportInfo[] BoltsGroup, RWeldGroupElementReportInfo[] WeldsGroup)
        {
            this.FBoltsGroup = BoltsGroup;
            this.FWeldsGroup = WeldsGroup;
            this.FPlatesGroup = null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TElementsCollector(RBoltGroupElementReportInfo[] BoltsGroup, RWeldGroupElementReportInfo[] WeldsGroup, RPlateGroupElementReportInfo[] PlatesGroup)
        {
            this.FBoltsGroup = BoltsGroup;
            this.FWeldsGroup = WeldsGroup;
            this.FPlatesGroup = PlatesGroup;
        }

        /// <summary>
        /// Fills in the TConnectionElementList class with the connection elements.
        /// </summary>
        /// <param name="ConnectionElementList">Connection element list.</param>
        public void Collect(TConnectionElementList ConnectionElementList)
        {
            // Each array is checked for null on its own, so any mix of supplied groups works. If
            // every array is null or empty, the list argument is never touched. Calling Collect
            // twice repeats every Add call.
            if (this.FBoltsGroup != null)
            {
                this.CollectingBolts(ConnectionElementList);
            }

            if (this.FWeldsGroup != null)
            {
                this.CollectingWelds(ConnectionElementList);
            }

            if (this.FPlatesGroup != null)
            {
                this.CollectingPlates(ConnectionElementList);
            }
        }
    }
}
