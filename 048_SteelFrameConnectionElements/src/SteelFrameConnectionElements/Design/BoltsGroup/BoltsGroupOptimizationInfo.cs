 /*
  * Holds a bolts flag and minimum and maximum column and row counts, stored as passed without
  * range checks.
  */
 namespace SteelFrameConnectionElements.Design.BoltsGroup
{
    public class BoltsGroupOptimizationInfo
    {
        public BoltsGroupOptimizationInfo(bool bolts, int maxCols, int minCols, int maxRows, int minRows)
        {
            this.Bolts = bolts;
            this.MaxCols = maxCols;
            this.MinCols = minCols;
            this.MaxRows = maxRows;
            this.MinRows = minRows;
        }
        
        
        public bool Bolts { get; private set; }


        public int MaxCols { get; private set; }

        
        public int MinCols { get; private set; }
        
        
        public int MaxRows { get; private set; }

        
        public int MinRows { get; private set; }
    }
}
