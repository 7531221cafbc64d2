/*
 * Defines the beam contract used inside the framework and exposed to COM clients. Section,
 * material, length, setback and the orientation angles are read-write, while forces and the
 * haunch, reduced-section and tapered-member parameters are read-only sub-objects. The members
 * marked not COM-visible are reachable only from .NET callers.
 */
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The COM-visible beam interface. The GUID and DispIds are part of the COM contract, so keep
    /// them unchanged and add new members with new IDs.
    /// </summary>
    [Guid("0671F480-6EF0-4196-8160-72F1AEE9C46E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBeam
    {
        [DispId(1)]
        IForces Forces { get; }
        [DispId(2)]
        bool HasReducedSection { get; set; }
        [DispId(3)]
        IHaunchMemberParameters HaunchMemberParameters { get; }
        [DispId(4)]
        double Length { get; set; }
        [DispId(5)]
        string Material { get; set; }
        [DispId(6)]
        SteelFrameConnectionElements.MemberSectionType MemberType { get; set; }
        [DispId(7)]
        IReducedBeamSectionParameters ReducedSectionParameters { get; }
        [DispId(8)]
        string Section { get; set; }
        [DispId(9)]
        double SetBack { get; set; }
        [DispId(10)]
        double SkewAngle { get; set; }
        [DispId(11)]
        double SlopeAngle { get; set; }
        [DispId(12)]
        ITaperedMemberParameters TaperedMemberParameters { get; }
        [DispId(13)]
        double HingeLocationDistance { get; set; }
        [DispId(14)]
        double RotationAngle { get; set; }

        /// <summary>
        /// These five members carry no DispId and are hidden from COM, so changing them leaves the
        /// COM contract described above untouched; each is read-only and reports the flange
        /// position or whether angles are present.
        /// </summary>
        [ComVisible(false)]
        SteelFrameConnectionElements.BuiltUpIFlangePosition FlangePosition { get; }
        [ComVisible(false)]
        bool HasAngles { get; }
        [ComVisible(false)]
        bool HasSkewAngle { get; }
        [ComVisible(false)]
        bool HasSlopeAngle { get; }
        [ComVisible(false)]
        bool HasRotationAngle { get; }
    }
}
