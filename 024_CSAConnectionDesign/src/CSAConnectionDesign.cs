using CSAConnectionDesign.CSAS16_2014;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.Design.SinglePlate;
using CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using System.Runtime.InteropServices;

namespace CSAConnectionDesign
{
    /// <summary>
    /// Gusset plate layouts for brace connections.
    /// </summary>
    public enum CSAGussetConfiguration
    {
        Corner,
        Y,
        K
    }

    /// <summary>
    /// Seismic requirement cases for anchor tension; None means no seismic requirement applies.
    /// </summary>
    public enum AnchorTensionSeismicRequirements
    {
        None,
        a,
        b,
        c,
        d
    }

    /// <summary>
    /// Seismic requirement cases for anchor shear; None means no seismic requirement applies.
    /// </summary>
    public enum AnchorShearSeismicRequirements
    {
        None,
        a,
        b,
        c
    }

    /// <summary>
    /// Enum type of the design code interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("09FBB2D3-A99F-4908-8A1F-51606997F6D8")]
    public enum CSADesignCode
    {
        /// <summary>
        /// CSA S16-2014
        /// </summary>
        CSA_14

    }

    /// <summary>
    /// Interface object exposed for calling the CSA connections design functionality.
    /// </summary>
    [ComVisible(true)]
    [Guid("8D86731F-23E8-4A78-9F30-C62E52A391D2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICSAConnectionDesign
    {

        /// <summary>
        /// Factory to create connection joints using CSA S16-14 design code.
        /// </summary>
        [DispId(1)]
        ICSAModelJointFactory ModelJointFactory { get; }

    }
}
