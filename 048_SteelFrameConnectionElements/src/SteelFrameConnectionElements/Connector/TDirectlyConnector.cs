/*
 * Abstract base for direct connectors: it keeps brace length, extra separation and an inversion
 * flag as plain settable properties, and leaves length on the gusset and width to subclasses.
 */
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Connector;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Specific subclass that represents a direct connection.
    /// </summary>
    public abstract class TDirectlyConnector : TConnectorDXF
    {
        private double FExtraSeparation;

        private double FBraceLength;
        private bool FInverted;

        public abstract double GetLengthOnGusset();

        public abstract double GetWidth();

        /// <summary>
        /// Hands both plates unchanged to the base constructor; the three fields stay 0, 0 and
        /// false until set.
        /// </summary>
        public TDirectlyConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        public double BraceLength
        {
            get { return FBraceLength; }
            set { FBraceLength = value; }
        }

        public double ExtraSeparation
        {
            get { return FExtraSeparation; }
            set { FExtraSeparation = value; }
        }

        public bool Inverted
        {
            get { return FInverted; }
            set { FInverted = value; }
        }

        /// <summary>
        /// Reports no overhang unless a subclass overrides it.
        /// </summary>
        public virtual double GetOverhangLength()
        {
            return 0.0;
        }
    }
}
