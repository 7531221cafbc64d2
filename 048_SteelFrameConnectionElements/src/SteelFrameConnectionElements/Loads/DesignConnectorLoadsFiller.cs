namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// Column design loads
    /// </summary>
    public class TLocationLoadsColumnFiller : TLocationLoadsFiller
    {
        /// <summary>
        /// Define load values for a given design type
        /// </summary>
        /// <param name="LoadCount">Number of loads</param>
        /// <param name="SwitchMomentArmSign">Switch the signs of the moment arm for the moment calculations</param>
        public TLocationLoadsColumnFiller(int LoadCount, bool SwitchMomentArmSign)
            : base(1, LoadCount, SwitchMomentArmSign)
            
        {
        }


        /// <summary>
        /// Allocated structural element location load data
        /// </summary>
        /// <param name="LoadIndex">Load index (0 based)</param>
        /// <param name="V2">Load V2</param>
        /// <param name="V3">Load V3</param>
        /// <param name="M22">Load M22</param>
        /// <param name="M33">Load M33</param>
        /// <param name="Axial">Load Axial</param>
        public void AssignLoad(int LoadIndex, double V2, double V3, double M22, double M33, double Axial)
        {
            // A column filler has exactly one location, at index 0, so AssignLocation must run
            // before loads are assigned, or those loads are silently dropped.
            AssignLoad(LocationIndex: 0, LoadIndex: LoadIndex, V2: V2, V3: V3, M22: M22, M33: M33, Axial: Axial);
        }
        /// <summary>
        /// Associates a location anchor coordinates with all load cases
        /// </summary>
        /// <param name="X">Anchor X</param>
        /// <param name="Y">Anchor Y</param>
        public void AssignLocation(double X, double Y)
        { AssignLocation(LocationIndex: 0, X: X, Y: Y); }

    }
    /// <summary>
    /// Base design loads detailed for parts
    /// </summary>
    public class TLocationLoadsFiller : TLocationLoads
    {
        /// <summary>
        /// number of loads
        /// </summary>
		private readonly int FLoadCount;

        /// <summary>
        /// array of design locations
        /// </summary>
		private readonly TLocation[] FLocations;

        /// <summary>
        /// Load values at all anchor locations for a given design method
        /// </summary>
        /// <param name="LocationCount">Number of located loads</param>
        /// <param name="LoadCount">Number of loads</param>
        /// <param name="SwitchMomentArmSign">Switch the signs of the moment arm for the moment calculations</param>
        public TLocationLoadsFiller(int LocationCount, int LoadCount, bool SwitchMomentArmSign)
            : base(LoadCount, SwitchMomentArmSign)
        {
            // This count is kept so that every new location gets a loads array of the same size as
            // the base arrays.
            FLoadCount = LoadCount;
            FLocations = new TLocation[LocationCount];
        }

        /// <summary>
        /// Number of locations
        /// </summary>

        protected override int GetLocationCount()
        {
            return FLocations.Length;
        }



        /// <summary>
        /// Gets a specific location coordinate
        /// </summary>
        protected override double GetLocationCoordinate(int LocationIndex, LocationAxis Index)
        {
            switch (Index)
            {
                case LocationAxis.AXIS_X: return FLocations[LocationIndex].X;
                case LocationAxis.AXIS_Y: return FLocations[LocationIndex].Y;
                default: return 0;
            }
        }
        /// <summary>
        /// Gets a specific location load value
        /// </summary>
        /// <param name="LocationIndex">Location index</param>
        /// <param name="LoadIndex">Load index</param>
        /// <param name="Index">Load type</param>
        protected override double GetLocationLoadValue(int LocationIndex, int LoadIndex, LoadValueType Index)
        {
            // The location must already have been assigned, or this throws NullReferenceException.
            return FLocations[LocationIndex].Value(Index, LoadIndex);
        }
        
        /// <summary>
        /// Associates location coordinates to a new design structural element location index
        /// any preexisting existing structural element load data with the same index is discarded
        /// </summary>
        /// <param name="LocationIndex">Structural element location index</param>
        /// <param name="X">location X</param>
        /// <param name="Y">location Y</param>
        protected void AssignLocation(int LocationIndex, double X, double Y)
        {
            if (FLocations[LocationIndex] != null)
                FLocations[LocationIndex] = null;

            // Reassigning a location replaces it with a new one, and all loads stored at that
            // index are lost.
            FLocations[LocationIndex] = new TLocation(X, Y, FLoadCount);
        }
        /// <summary>
        /// Allocated location load value for a given design load index
        /// </summary>
        /// <param name="LocationIndex">Load location index</param>
        /// <param name="LoadIndex">Load index</param>
        /// <param name="V2">Load V2</param>
        /// <param name="V3">Load V3</param>
        /// <param name="M22">Load M22</param>
        /// <param name="M33">Load M33</param>
        /// <param name="Axial">Load Axial</param>
        protected void AssignLoad(int LocationIndex, int LoadIndex, double V2, double V3, double M22, double M33, double Axial)
        {
            // Loads for a location that has not been assigned are silently ignored.
            if (FLocations[LocationIndex] == null)
                return;

            FLocations[LocationIndex].AssignLoad(LoadIndex, new RLoad(V2, V3, M22, M33, Axial));
        }
    }
}
