/*
 * Declares the gusset connection that joins a column, a beam and braces. Its attributes give the
 * connection's identifiers, help page, model types and design types, and resetting it to defaults
 * comes down to a single call.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using Designs = ConnectionDesignFramework.Joint;
using Models = ConnectionDesignFramework.Model;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    ///     {
    ///       "applicationName": "Bentley.IS.GPlateCBB",
    ///       "shortName": "GP",
    ///       "connectionTypeLongName": "Gusset",
    ///       "shortConnAssembly": "ColumnBeamBraces",
    ///       "shortDesignName": "Gusset",
    ///       "modelTypeHandle": "IModelJointColumnBeamBrace",
    ///       "designTypeHandle": "IModelJointDesignIS",
    ///       "dxfHandle": "GussetBeamBracesJointDXF",
    ///       "paramHandle": "DesignParametersIS",
    ///       "htmFileName": "GPlateCBB_IS.html",
    ///       "iVersionUniqueGuidSection": "{E2D45A37-5F27-46BC-93FC-69761C3AA27C}"
    ///     }
    /// </summary>
    [Connection("Bentley.IS.GPlateCBB", "GP", "GPlateCBB_IS.html", "{E2D45A37-5F27-46BC-93FC-69761C3AA27C}")]
    [ISConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(Models.IModelJointColumnBeamBrace), typeof(Models.IModelJointDesignIS))]
    [Design(typeof(Designs.GussetBeamBracesJointDXF), typeof(Designs.DesignParametersIS))]
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        #region Public Instance Methods

        /// <summary>
        /// Overrides the SteelConnection reset without adding logic of its own, so the values
        /// counted as defaults are set entirely by AssignDefaultVariablesValue.
        /// </summary>
        public override void ResetToDefaults()
        {
            // This call is the only step; nothing is saved, checked or restored around it.
            AssignDefaultVariablesValue();
        }

        #endregion Public Instance Methods
    }
}
