using System.Security.Permissions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Model;
using System.Reflection.Emit;
using System;
using System.Linq;
using SteelFrameConnectionElements;
using System.Runtime.InteropServices;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Reports;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign
{
    /// <summary>
    /// Defines the COM registerable interface ISConnectionDesign which exports functionality
    /// required by the K Connection Designer GUI.
    /// </summary>
    [Guid("CC05F990-6465-43E3-8F86-6E5805B2EFF9")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IISConnectionDesign
    {
        /// <summary>
        /// Gets the IS model joint factory.
        /// </summary>
        /// <value>The IS model joint factory.</value>
        [DispId(1)]
        IISModelJointFactory ModelJointFactory { get; }
    }

    /// <summary>
    /// Specifies the type of connection notes arising form a joint.
    /// </summary>
    public enum ConnectionNotes
    {
        /// <summary>
        /// The notes include a suggestion to change the plate dimensions or to enable strain compatibility.
        /// </summary>
        SuggestionToChangePlateDimensionsOrEnableStrainCompatibility,
        /// <summary>
        /// The notes include a warning that the checks are not performed according to the Indian Standard code of practice.
        /// </summary>
        EuropeanCodeChecksUsed,
    }

    /// <summary>
    /// Specifies the welding configurations of the gusset plate at the heel of a moment resisting joint.
    /// </summary>
    public enum ISGussetConfiguration
    {
        /// <summary>
        /// The plate is welded to the supporting column and the rafter-end-portion.
        /// </summary>
        Corner,
        /// <summary>
        /// The plate is welded to the two flanges of the knee and to the two flanges of the column.
        /// </summary>
        Y,
        /// <summary>
        /// The plate is welded to one flange of the knee and to the two flanges of the column.
        /// </summary>
        K,
        I,
    }
    /// <summary>
    /// Specifies the types of distribution of forces between tension bolts in an extended end-plate connections.
    /// </summary>
    public enum PryingMethod
    {
        /// <summary>
        ///  Calculations are from Annex J of Eurocode 3 - Parts 1.8.
        /// </summary>
        Method1,
        /// <summary>
        /// Calculations are from the course notes Joints in Steel Construction: Moment-Resisting Joints to Eurocode 3 P363 by BCSA/SCI.
        /// </summary>
        Method2,
    }


    /// <summary>
    /// Specifies the slipping check limit state.
    /// </summary>
    public enum SlipResistanceLimitState
    {
        /// <summary>
        /// The 8.4.1.1 clause of IS 800:2007 (ultimate limit state) is checked.
        /// </summary>
        Ultimate,
        /// <summary>
        /// The 8.4.1.2 clause of IS 800:2007 (serviceability limit state) is checked.
        /// </summary>
        Serviceability
    }
}
