using MathExtensions;
namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// Location with its design loads for all load indices
    /// </summary>
    public class TLocation
    {
        /// <summary>
        /// Location X
        /// </summary>
		private readonly double FX;
        /// <summary>
        /// Location Y
        /// </summary>
		private readonly double FY;
        /// <summary>
        /// Load core data
        /// </summary>
		private readonly RLoad[] FLoads;


        /// <summary>
        /// Creates location load data
        /// </summary>
        /// <param name="X">Location X</param>
        /// <param name="Y">Location Y</param>
        /// <param name="LoadCount">Number of loads in database</param>
        public TLocation(double X, double Y, int LoadCount)
            : base()
        {
            // The loads array is sized once; after that, a load index must stay below LoadCount or
            // AssignLoad and Value throw IndexOutOfRangeException.
            FX = X;
            FY = Y;
            FLoads = new RLoad[LoadCount];
        }

        /// <summary>
        /// Allocated location load data
        /// </summary>
        /// <param name="LoadIndex">Load index (0 based)</param>
        /// <param name="Load">Load core data</param>
        public void AssignLoad(int LoadIndex, RLoad Load)
        {
            // Slots that are never assigned stay as default RLoad, so every value read from them
            // is zero.
            FLoads[LoadIndex] = Load;
        }

        /// <summary>
        /// Location X
        /// </summary>
        public double X
        {
            get { return FX; }
        }
        /// <summary>
        /// Location Y
        /// </summary>
        public double Y
        {
            get { return FY; }
        }

        /// <summary>
        /// Gets a specified load value
        /// </summary>
        /// <param name="ValueIndex">Load type</param>
        /// <param name="LoadIndex">Load index</param>
        public double Value(LoadValueType ValueIndex, int LoadIndex)
        {
            // A value type outside the five known ones reads as zero instead of throwing.
            switch (ValueIndex)
            {
                case LoadValueType.VALUE_AXIAL: return FLoads[LoadIndex].Axial;
                case LoadValueType.VALUE_M22: return FLoads[LoadIndex].M22;
                case LoadValueType.VALUE_M33: return FLoads[LoadIndex].M33;
                case LoadValueType.VALUE_V2: return FLoads[LoadIndex].V2;
                case LoadValueType.VALUE_V3: return FLoads[LoadIndex].V3;
                default: return 0;
            }
        }
    }
    /// <summary>
    /// Design loads base
    /// </summary>
    public abstract class TLocationLoads
    {

        /// <summary>
        /// Load ratio
        /// </summary>
		private readonly double[] FRatio;
        /// <summary>
        /// Load description
        /// </summary>
		private readonly string[] FDescription;
        /// <summary>
        /// Load ID
        /// </summary>
		private readonly int[] mID;
        /// <summary>
        /// Load type (ASD/LRFD)
        /// </summary>
		private readonly DesignLoadType[] FLoadType;

        /// <summary>
        /// Switch the signs of the moment arm for the moment calculations
        /// </summary>
		private readonly bool FSwitchMomentArmSign;

        /// <summary>
        /// Gets number of locations
        /// </summary>
        protected abstract int GetLocationCount();
        /// <summary>
        /// Gets a specific location coordinate
        /// </summary>
        protected abstract double GetLocationCoordinate(int LocationIndex, LocationAxis Index);
        /// <summary>
        /// Gets a specific location value
        /// </summary>
        /// <param name="LocationIndex">Location index</param>
        /// <param name="LoadIndex">Load index</param>
        /// <param name="Index">Load axis index</param>
        protected abstract double GetLocationLoadValue(int LocationIndex, int LoadIndex, LoadValueType Index);

        /// <summary>
        /// Calculates eccentricities, in case needed for a given load case
        /// </summary>
        private double GetEccentricity(int LoadIndex, LocationAxis Index)
        {
            // When the total axial load is close to zero, INFINITE is returned instead of dividing
            // by that near-zero value.
            if (System.Math.Abs(AxialAtOrigin(LoadIndex)) < MathEx.ZERO)
            {
                return MathEx.INFINITE;
            }
            switch (Index)
            {
                // X eccentricity is M22 over axial, and Y eccentricity is M33 over axial. For
                // example, an M22 of 50 with an axial of 10 gives an X eccentricity of 5.
                case LocationAxis.AXIS_X: return M22AtOrigin(LoadIndex) / AxialAtOrigin(LoadIndex);
                case LocationAxis.AXIS_Y: return M33AtOrigin(LoadIndex) / AxialAtOrigin(LoadIndex);
                default: return 0;
            }
        }

        /// <summary>
        /// Calculates total load value at origin
        /// </summary>
        private double GetTotalLoad(int LoadIndex, LoadValueType Index)
        {
            double value = 0;
            // The per-location values are simply added together, since forces need no transfer to
            // move to the origin.
            for (int xLocationIndex = 0; xLocationIndex < LocationCount; xLocationIndex++)
            {
                value += GetLocationLoadValue(xLocationIndex, LoadIndex, Index);
            }
            return value;
        }
        /// <summary>
        /// Gets the moment arm for for the location index and axis
        /// </summary>
        private double GetMomentArm(int Location, int LoadIndex, LoadValueType Index)
        {
            switch (Index)
            {
                // Only the M22 arm can be negated by the sign switch; the M33 arm is always the
                // plain Y coordinate.
                case LoadValueType.VALUE_M22: return (this.FSwitchMomentArmSign ? -1.0 : 1.0) * GetLocationCoordinate(Location, LocationAxis.AXIS_X);
                case LoadValueType.VALUE_M33: return GetLocationCoordinate(Location, LocationAxis.AXIS_Y);
                default: return 0;
            }
        }

        /// <summary>
        /// Calculates total moment value at origin
        /// </summary>
        private double GetTotalMoment(int LoadIndex, LoadValueType Index)
        {
            double value = 0;
            for (int xLocationIndex = 0; xLocationIndex < LocationCount; xLocationIndex++)
            {
                // Each location adds its own moment plus its axial load times its arm. For
                // example, an M33 of 4 and an axial of 10 at a Y of 2 add 4 + 20 = 24.
                value +=
                    GetLocationLoadValue(xLocationIndex, LoadIndex, Index)
                    +
                    GetLocationLoadValue(xLocationIndex, LoadIndex, LoadValueType.VALUE_AXIAL) *
                    GetMomentArm(xLocationIndex, LoadIndex, Index);
            }
            return value;
        }

        /// <summary>
        /// Calculates load value at origin for a given load index
        /// </summary>
        private double GetLoadValueAtOrigin(int LoadIndex, LoadValueType Index)
        {
            switch (Index)
            {
                case LoadValueType.VALUE_V2: return GetTotalLoad(LoadIndex, Index);
                case LoadValueType.VALUE_V3: return GetTotalLoad(LoadIndex, Index);
                case LoadValueType.VALUE_AXIAL: return GetTotalLoad(LoadIndex, Index);
                case LoadValueType.VALUE_M22: return GetTotalMoment(LoadIndex, Index);
                case LoadValueType.VALUE_M33: return GetTotalMoment(LoadIndex, Index);
                default: return 0;
            }
        }

        /// <summary>
        /// Allocated optional description to load
        /// </summary>
        /// <param name="LoadIndex">Load index, zero based</param>
        /// <param name="id"> load id </param>
        /// <param name="Description">Optional description</param>
        /// <param name="LoadType">Load type</param>
        public void AssignProperties(int LoadIndex, int id, string Description, DesignLoadType LoadType)
        {
            // The description, type and ID arrays are all sized by LoadCount in the constructor,
            // so LoadIndex has to be below that count.
            FDescription[LoadIndex] = Description;
            FLoadType[LoadIndex] = LoadType;
            this.mID[LoadIndex] = id;    
        }

        /// <summary>
        /// Load values at all locations for a given design method
        /// </summary>
        /// <param name="LoadCount">Number of located loads</param>
        /// <param name="SwitchMomentArmSign">Switch the signs of the moment arm for the moment calculations</param>
        public TLocationLoads(int LoadCount, bool SwitchMomentArmSign)
            : base()
        {
            // The length of FRatio sets LoadCount; every ratio starts at zero.
            FRatio = new double[LoadCount];
            FDescription = new string[LoadCount];
            FLoadType = new DesignLoadType[LoadCount];
            this.mID = new int[LoadCount];
            this.FSwitchMomentArmSign = SwitchMomentArmSign;
        }
        /// <summary>
        /// Checks maximum load ratio
        /// </summary>
        /// <param name="LoadIndex">Load index</param>
        /// <param name="Ratio">Load ratio</param>
        public void CheckRatio(int LoadIndex, double Ratio)
        {
            // The ratio only goes up; to lower it, use SetRatio.
            if (Ratio > FRatio[LoadIndex])
                FRatio[LoadIndex] = Ratio;
        }


        #region Core Data


        /// <summary>
        /// Number of locations
        /// </summary>
        public int LocationCount
        {
            get
            {
                return GetLocationCount();
            }
        }

        /// <summary>
        /// Number of loads
        /// </summary>
        public int LoadCount
        {
            get { return FRatio.Length; }
        }

        /// <summary>
        /// Gets the coordinate X for a given location index
        /// </summary>
        public double X(int LocationIndex)
        {
            return GetLocationCoordinate(LocationIndex, LocationAxis.AXIS_X);
        }

        /// <summary>
        /// Gets the coordinate Y for a given location index
        /// </summary>
        public double Y(int LocationIndex)
        {
            return GetLocationCoordinate(LocationIndex, LocationAxis.AXIS_Y);
        }

        /// <summary>
        /// Gets V2 for a location and load index
        /// </summary>
        public double V2(int LocationIndex, int LoadIndex)
        {
            return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_V2);
        }
        /// <summary>
        /// Gets V3 for a location and load index
        /// </summary>
        public double V3(int LocationIndex, int LoadIndex)
        {
            return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_V3);
        }
        /// <summary>
        /// Gets M33 for a location and load index
        /// </summary>
        public double M33(int LocationIndex, int LoadIndex)
        {
            return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_M33);
        }
        /// <summary>
        /// Gets M22 for a location and load index
        /// </summary>
        public double M22(int LocationIndex, int LoadIndex)
        {
            return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_M22);
        }
        /// <summary>
        /// Gets axial for a location and load index
        /// </summary>
        public double Axial(int LocationIndex, int LoadIndex)
        {
            return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_AXIAL);
        }

        /// <summary>
        /// Retrieves total V2 at origin for a specificied load index
        /// </summary>
        public double V2AtOrigin(int LoadIndex)
        {
            return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_V2);
        }
        /// <summary>
        /// Retrieves total V3 at origin for a specificied load index
        /// </summary>
        public double V3AtOrigin(int LoadIndex)
        {
            return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_V3);
        }
        /// <summary>
        /// Retrieves total M33 at origin for a specificied load index
        /// </summary>
        public double M33AtOrigin(int LoadIndex)
        {
            return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_M33);
        }
        /// <summary>
        /// Retrieves total M22 at origin for a specificied load index
        /// </summary>
        public double M22AtOrigin(int LoadIndex)
        {
            return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_M22);
        }
        /// <summary>
        /// Retrieves total axial at origin for a specificied load index
        /// </summary>
        public double AxialAtOrigin(int LoadIndex)
        {
            return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_AXIAL);
        }

        /// <summary>
        /// Eccentricity X for a given load index
        /// </summary>
        public double EccentricityX(int LoadIndex)
        {
            return GetEccentricity(LoadIndex, LocationAxis.AXIS_X);
        }
        /// <summary>
        /// Eccentricity Y for a given load index
        /// </summary>
        public double EccentricityY(int LoadIndex)
        {
            return GetEccentricity(LoadIndex, LocationAxis.AXIS_Y);
        }

        /// <summary>
        /// Gets design ratio for a given load index
        /// </summary>
        public double GetRatio(int LoadIndex){return FRatio[LoadIndex];}
        /// <summary>
        /// sets design ratio for a given load index
        /// </summary>
        public void SetRatio(int LoadIndex,double Value) { FRatio[LoadIndex] = Value; }

        /// <summary>
        /// returns the ID specified in the load database for a given load index
        /// </summary>
        public int ID(int LoadIndex)
        {
            return this.mID[LoadIndex];
        }
        /// <summary>
        /// Returns optional design load description for a given load index
        /// </summary>
        public string Description(int LoadIndex)
        {
            return FDescription[LoadIndex];
        }
        /// <summary>
        /// Returns optional design load type for a given load index
        /// </summary>
        public DesignLoadType LoadType(int LoadIndex)
        {
            return FLoadType[LoadIndex];
        }

        /// <summary>
        /// Maximum design ratio over all loads
        /// </summary>
        public double MaxRatio
        {
            get
            {
                // With no load cases this returns 0 rather than reading FRatio[0].
                if (FRatio.Length == 0)
                    return 0;

                double value = FRatio[0];
                for (int xLoadIndex = 1; xLoadIndex < FRatio.Length; xLoadIndex++)
                {
                    value = System.Math.Max(value, FRatio[xLoadIndex]);
                }

                return value;
            }
        }
        #endregion
    }
}
