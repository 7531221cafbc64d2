using System.Diagnostics.CodeAnalysis;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// Represents a steel-frame connection class.
    /// </summary>
    [SuppressMessage("Maintainability", "RCS1091:Make class static.", Justification = "SteelFrameConnectionClass is actively used, and the suggestion does not take this fact into account")]
    public class AASHTOConnection : SteelFrameConnectionElements.SteelFrameConnectionClassAttribute
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AASHTOConnection"/> class.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S107:Methods should not have too many parameters", Justification = "This is the constructor")]
        public AASHTOConnection(string ConnectorType, string JointType, string Connector) : base(ConnectorType, JointType, Connector)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the design standard for the class.
        /// </summary>
        public override string DesignStandard => "AASHTO";

        /// <summary>
        /// Lists the design codes this connection class offers. The value is a single fixed string,
        /// not a list.
        /// </summary>
        public override string AvailableDesignCodes => "AASHTO-10 LRFD";

        #endregion Properties
    }
}
