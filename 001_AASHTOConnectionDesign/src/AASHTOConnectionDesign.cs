using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using General.Core;

namespace AASHTOConnectionDesign
{
    /// <summary>
    /// Exposed to COM as a dual interface, so callers may bind by dispatch id as well as through
    /// the vtable.
    /// </summary>
    [ComVisible(true)]
    [Guid("979D8A8F-18DD-4F41-A1B4-CCCC2E71DC05")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAASHTOConnectionDesign
    {
        /// <summary>
        /// Late-bound COM clients call this member by id 1, so the id must stay fixed even if the
        /// property is renamed.
        /// </summary>
        [DispId(1)]
        IAASHTOModelJointFactory ModelJointFactory { get; }


    }

    /// <summary>
    /// The type of the members joined by the splice.
    /// </summary>
    public enum SpliceMembersType
    {
        Rolled,
        PlateGirders
    }

    public enum FlangeLocation
    {
        LeftTopFlange,
        LeftBottomFlange,
        RightTopFlange,
        RightBottomFlange
    }

    /// <summary>
    /// Design codes implemented in AASHTO_10
    /// </summary>
    [ComVisible(true)]
    [Guid("F22EF1DB-3DE9-4122-9C40-D2FF66E438E7")]
    public enum AASHTODesignCode
    {
        /// <summary>
        /// This enum is COM visible and has no explicit values, so each member's number is its
        /// position; add new codes only at the end.
        /// </summary>
        AASHTO_10_ASD,
        AASHTO_10_LRFD,
        AASHTO_10_LRFD_2015_Interims,
        AASHTO_10_LRFD_2016_Interims,
        AASHTO_10_LRFD_2017_8,
        AASHTO_10_LRFD_2017_9,

    }


    /// <summary>
    /// The location of where the weld that connect to the mainplace is located
    /// being used in AASHTO
    /// </summary>
    public enum AASHTOWeldLocations
    {
        TopFlange,
        BottomFlange,
        Web,
        HaunchFlange,
        HaunchToBeam
    }

    public enum SurfaceConditionClass
    {
        Class_A,
        Class_B,
        Class_C,
        Class_D
 
    }

    /// <summary>
    /// Selects which limit state the slip resistance check is run at when ConsiderSlipResistance is
    /// set.
    /// </summary>
    public enum SlipResistanceLimitState
    {
        Serviceability,
        Ultimate
    }


}
