/*
 * Extends the base joint design with two shear values and a moment frame type for support-beam
 * moment joints. The seismic provisions flag stays reachable through inheritance.
 */
using CSAConnectionDesign;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    // This interface is the derived interface of the main interface IModelJointDesignCSA
    [ComVisible(true)]
    [Guid("8E93F0CC-5099-4389-8717-8AFED9A2AED7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDesignSupportBeamCSA : IModelJointDesignCSA
    {
        #region Properties
        [DispId(1)]
        double ShearBetweenPlasticHingesAtBeam { get; set; }
        [DispId(2)]
        double ShearBetweenPlasticHingesAtOppositeBeam { get; set; }
        /// <summary>
        /// Unlike the two shear properties above it, this property carries no explicit DispId.
        /// </summary>
        MomentFrameType MomentFrameType { get; set; }
        #endregion
    }
}
