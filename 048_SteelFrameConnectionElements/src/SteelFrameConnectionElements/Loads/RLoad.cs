namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// core part of the design loads - does not depend on the analysis
    /// </summary>
    public struct RLoad
    {

        /// <summary>
        /// Load V2
        /// </summary>
		private readonly double FV2;
        /// <summary>
        /// Load V3
        /// </summary>
		private readonly double FV3;
        /// <summary>
        /// Load M22
        /// </summary>
		private readonly double FM22;
        /// <summary>
        /// Load M33
        /// </summary>
		private readonly double FM33;
        /// <summary>
        /// Load Axial
        /// </summary>
		private readonly double FAxial;

        /// <summary>
        /// Initializes the load
        /// </summary>
        /// <param name="V2">Load V2</param>
        /// <param name="V3">Load V3</param>
        /// <param name="M22">Load M22</param>
        /// <param name="M33">Load M33</param>
        /// <param name="Axial">Load Axial</param>
        public RLoad(double V2, double V3, double M22, double M33, double Axial)
        {
            // The struct is immutable; to change a load, a new RLoad has to be assigned.
            FV2 = V2;
            FV3 = V3;
            FM22 = M22;
            FM33 = M33;
            FAxial = Axial;
        }

        /// <summary>
        /// Load V2
        /// </summary>
        public double V2
        {
            get { return FV2; }
        }
        /// <summary>
        /// Load V3
        /// </summary>
        public double V3
        {
            get { return FV3; }
        }
        /// <summary>
        /// Load M22
        /// </summary>
        public double M22
        {
            get { return FM22; }
        }
        /// <summary>
        /// Load M33
        /// </summary>
        public double M33
        {
            get { return FM33; }
        }
        /// <summary>
        /// Load Axial
        /// </summary>
        public double Axial
        {
            get { return FAxial; }
        }


    }
}
