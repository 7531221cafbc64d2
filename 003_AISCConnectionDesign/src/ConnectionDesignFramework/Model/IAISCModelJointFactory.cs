using System;
using System.Runtime.InteropServices;
using AISCConnectionDesign;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// COM factory; the GUID and DispIds are the binary contract for COM clients, so renumbering or
    /// reordering breaks existing callers.
    /// </summary>
    [ComVisible(true)]
    [Guid("45F6325C-6C8F-40E5-BF16-5CB712FBDDA5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAISCModelJointFactory
    {
        [DispId(1)]
        IModelJointDesignColumnBaseAISC CreateModelJointDesignColumnBaseAISC();

        [DispId(2)]
        IModelJointDesignGussetAISC CreateModelJointDesignGussetAISC();

        [DispId(3)]
        IModelJointDesignSupportBeamMomentAISC CreateModelJointDesignSupportBeamMomentAISC();

        [DispId(4)]
        IModelJointDesignAISC CreateModelJointDesignAISC();
    }

    /// <summary>
    /// AISC COM interface for model joint design.
    /// </summary>
    [Guid("F4AF7B59-B787-40D0-A32B-3C83B2026F22")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesignAISC
    {
        /// <summary>
        /// Base setting inherited by every joint design interface below; derived interfaces reuse
        /// DispId 1, which is scoped per interface.
        /// </summary>
        [DispId(1)]
        AISCDesignCode DesignCode { get; set; }
    }

    /// <summary>
    /// AISC COM interface for column base plate connection model joint design.
    /// </summary>
    [Guid("A9A9F2BD-BB18-4CF3-AC12-4FB7C872CE29")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesignColumnBaseAISC : IModelJointDesignAISC
    {
        /// <summary>
        /// Column base and gusset share the same seismic settings so they can be set the same way
        /// through COM.
        /// </summary>
        [DispId(1)]
        bool ConsiderSeismicProvisions { get; set; }

        [DispId(2)]
        BracedFrameType BracedFrameType { get; set; }

        [DispId(3)]
        SeismicDesignCategory SeismicDesignCategory { get; set; }
    }

    /// <summary>
    /// AISC COM interface for brace plate at steel gusset plate model joint design.
    /// </summary>
    [Guid("073E8144-A61C-41B9-A9F5-39E44C1BD483")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesignGussetAISC : IModelJointDesignAISC
    {
        [DispId(1)]
        bool ConsiderSeismicProvisions { get; set; }

        [DispId(2)]
        BracedFrameType BracedFrameType { get; set; }

        [DispId(3)]
        SeismicDesignCategory SeismicDesignCategory { get; set; }
    }

    /// <summary>
    /// AISC COM interface for model joint design of RBS beam to column joint.
    /// </summary>
    [Guid("02FDA653-2851-4C45-8F9F-34997C474592")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesignSupportBeamMomentAISC : IModelJointDesignAISC
    {
        [DispId(1)]
        MomentFrameType MomentFrameType { get; set; }

        /// <summary>
        /// Shear between plastic hinges at this beam, and below at the opposite beam, both given by
        /// the caller as inputs to the RBS joint design.
        /// </summary>
        [DispId(2)]
        double ShearBetweenPlasticHingesAtBeam { get; set; }

        [DispId(3)]
        double ShearBetweenPlasticHingesAtOppositeBeam { get; set; }

        [DispId(4)]
        bool ConsiderSeismicProvisions { get; set; }
    }
}
