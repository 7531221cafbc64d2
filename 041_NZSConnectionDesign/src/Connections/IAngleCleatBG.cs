/*
 * Declares the settable inputs for an angle cleat connection between a beam and a support,
 * extending IConnection with one read-only load object plus options, beam and support sections,
 * the cleat angle, its position, and bolts and welds for each side. The beam-side and support-side
 * bolt and weld blocks mirror each other name for name, so code written for one side can be
 * mirrored for the other. The interface holds no logic, so keeping these values consistent with
 * each other falls to the implementing class.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public interface IAngleCleatBG : IConnection
    {
        #region Loads
        /// <summary>
        /// Getter only, so the implementation supplies the load object and callers cannot assign a
        /// different one through this interface.
        /// </summary>
        LoadsV2AxOpV2 Loads { get; }
        #endregion

        #region Options
        Boolean MinimumDesignActions { get; set; }

        Boolean OppositeConnection { get; set; }

        ElementEdgeType EdgeType { get; set; }

        Boolean IsCorrosionExposed { get; set; }

        Boolean ThreadsIncludedInShearPlane { get; set; }

        Boolean ConsiderSlipResistanceAtBeam { get; set; }

        Double FrictionCoefficient { get; set; }

        WeldingCategory WeldCategory { get; set; }
        #endregion

        #region Beam
        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        GirderBeamAlignment centered { get; set; }

        Quantity DistTopGirder { get; set; }

        /// <summary>
        /// Skew and slope angles are plain Double values rather than Quantity, so the type attaches
        /// no unit to them.
        /// </summary>
        Double SkewAngle { get; set; }

        Double SlopeAngle { get; set; }

        Quantity ConnEccHrz { get; set; }
        
        Quantity Setback { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        SectionRotationAngle Rotation { get; set; }

        Quantity Dc1 { get; set; }

        Quantity Ct { get; set; }

        Quantity Dc2 { get; set; }

        Quantity Cb { get; set; }
        #endregion

        #region Support
        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion

        #region Connection 1
        string Angle { get; set; }

        string CangleMaterial { get; set; }

        Boolean ShortSideOnBeam { get; set; }
        #endregion

        #region Connection 2
        /// <summary>
        /// This is a Boolean property named Double. The members typed Double elsewhere in this
        /// interface still mean System.Double, because C# resolves type names without considering
        /// non-type members.
        /// </summary>
        Boolean Double { get; set; }

        Quantity Length { get; set; }
        #endregion

        #region Cleat Position
        ConnectionPosition PosC { get; set; }

        Quantity BoltDistanceToTopBeamFlange { get; set; }
        #endregion

        #region Beam Side Bolts
        ConnectionTypes BeamPlateBoltsBolted { get; set; }

        string BeamPlateBoltsBolt { get; set; }

        int BeamPlateBoltsNcol { get; set; }

        int BeamPlateBoltsNrow { get; set; }

        Quantity BeamPlateBoltsSpaH { get; set; }

        Quantity BeamPlateBoltsSpaV { get; set; }

        Quantity BeamSidePlateLev { get; set; }

        Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// Each bolt block has two hole-type and slot-direction pairs, one under the BeamPlateBolts
        /// prefix and one under BeamSidePlate. Each pair is a separate settable value, and the
        /// support block repeats the same pattern.
        /// </summary>
        HoleTypes BeamPlateBoltsBoltHT { get; set; }

        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        HoleTypes BeamSidePlateBoltHT { get; set; }

        SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        #endregion

        #region Beam Weld
        string BeamPlateWeldsWeld { get; set; }

        Quantity BeamPlateWeldsWeldSize { get; set; }
        #endregion

        #region Support Bolts
        ConnectionTypes SupportPlateBoltsBolted { get; set; }

        string SupportPlateBoltsBolt { get; set; }

        int SupportPlateBoltsNcol { get; set; }

        int SupportPlateBoltsNrow { get; set; }

        Quantity SupportPlateBoltsSpaH { get; set; }

        Quantity SupportPlateBoltsSpaV { get; set; }

        Quantity SupSidePlateLev { get; set; }

        Quantity SupSidePlateLeh { get; set; }

        HoleTypes SupportPlateBoltsBoltHT { get; set; }

        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        HoleTypes SupSidePlateBoltHT { get; set; }

        SlotDirection SupSidePlateBoltVertSlot { get; set; }
        #endregion

        #region Support Weld
        string SupportPlateWeldsWeld { get; set; }

        Quantity SupportPlateWeldsWeldSize { get; set; }
        #endregion
    }
}
