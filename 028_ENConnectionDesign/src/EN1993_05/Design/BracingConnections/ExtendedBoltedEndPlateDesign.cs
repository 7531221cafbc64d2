/*
 * Bolted end plate design for an end plate that carries a welded gusset at the top, the bottom or
 * both. Besides the base checks, it reports the fillet weld joining each gusset to the end plate.
 * After optimization it resizes the external bolt rows so the extended plate covers the gusset
 * weld, and it warns when the plate still falls short. When the plate lacks gussets at both ends,
 * it folds the beam axial force into the in-plane moments and into the compression-side choice.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Data.SqlTypes;
using System.Linq;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using MathExtensions;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlate;
using General.Core;
using ENConnectionDesign.Loads;
using LanguageReport = ENConnectionDesign.LanguageStrings.LanguageReport;
using BeamInfo = ENConnectionDesign.EN1993_05.Design.BoltedEndPlate.BeamInfo;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    class ExtendedBoltedEndPlateDesign : BoltedEndPlateDesign, IOptimizationNotification
    {
        /// <summary>
        /// Gusset-side loads supply the top and bottom shear and axial force for the weld stresses;
        /// m_loadsBase holds the beam loads also given to the base design.
        /// </summary>
        private readonly SupportBeamDesignLoadsMomentExtendedConnectionEN m_loads;
        private readonly SupportBeamDesignLoadsMomentConnectionsEN m_loadsBase;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeEN m_designCode;
        private readonly BoltedEndPlateDesignInfo m_geometry;
        private readonly int m_location;

        public RCapacity ReportTopWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetTopFilletWeldDesignStrength, GetTopFilletWeldTensionStress, 217, m_location);
        }

        public ExtendedBoltedEndPlateDesign(SupportBeamDesignLoadsMomentConnectionsEN loadsBase, SupportBeamDesignLoadsMomentExtendedConnectionEN loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, int location,
            BoltedEndPlateDesignInfo geometry, BeamInfo beam, ColumnDesignInfo column)
            :base(loadsBase, designer, optimizer, designCode, location, geometry, beam, column)
        {
            m_loads = loads;
            m_loadsBase = loadsBase;
            m_designer = designer;
            m_designCode = designCode;
            m_geometry = geometry;
            m_location = location;
        }

        public RCapacity ReportBottomWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetBottomFilletWeldDesignStrength, GetBottomFilletWeldTensionStress, 218, m_location);
        }



        private bool HasTopAndBottomGusset()
        {
            // True only when gussets are welded at both top and bottom; then the axial force adds
            // no moment.
            return m_geometry.EndPlateHasBottomGusset && m_geometry.EndPlateHasTopGusset;
        }

        private double GetTopGussetPlateYieldStrength()
        {            
            return m_designCode.MinimumYieldStrength(m_geometry.TopGussetThickness, m_geometry.TopGussetMaterial.Fy);          
        }

        private double GetTopGussetPlateTensileStrength()
        {
            return m_designCode.TensileStrength(m_geometry.TopGussetThickness, m_geometry.TopGussetMaterial.Fy);
        }

        private double GetBottomGussetPlateYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(m_geometry.BottomGussetThickness, m_geometry.BottomGussetMaterial.Fy);
        }

        private double GetBottomGussetPlateTensileStrength()
        {
            return m_designCode.TensileStrength(m_geometry.BottomGussetThickness, m_geometry.BottomGussetMaterial.Fy);
        }

        private double GetEndPlateYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(m_geometry.EndPlateThickness, m_geometry.EndPlateMaterial.Fy);
        }

        private double GetEndPlateTensileStrength()
        {
            return m_designCode.TensileStrength(m_geometry.EndPlateThickness, m_geometry.EndPlateMaterial.Fy);
        }

        private double GetTopExtendedPortionLength()
        {
            // First-row spacing, then one spacing per further bolt, then the end distance; e.g.
            // SpacingRow1 50, Spacing 70, three bolts and EndDistance 40 give 50 + 2·70 + 40 =
            // 230.
            return m_geometry.ExternalBoltsTop.SpacingRow1 + (ExternalBoltsTopCount - 1) * m_geometry.ExternalBoltsTop.Spacing + m_geometry.EndDistance;
        }

        private double GetBottomExtendedPortionLength()
        {
            return m_geometry.ExternalBoltsBottom.SpacingRow1 + (ExternalBoltsBottomCount - 1) * m_geometry.ExternalBoltsBottom.Spacing + m_geometry.EndDistance;
        }

        private int GetAdjustedBoltedEndPlateTopExternalNumberOfBolts()
        {
            double s = m_geometry.ExternalBoltsTop.Spacing;
            double sr1 = m_geometry.ExternalBoltsTop.SpacingRow1;
            // Counts how many spacings fit in the weld length after the end distance and first-row
            // spacing, rounded to the nearest whole spacing (banker's rounding on exact halves);
            // e.g. weld 250, EndDistance 40, SpacingRow1 50 and Spacing 70 give round(160/70) = 2,
            // so n = 3.
            int n = MathEx.Trunc(Math.Round((m_geometry.TopGussetWeldLength - m_geometry.EndDistance - sr1) / s, 0)) + 1;

            // Rounding can undershoot: n = 3 covers 2·70 + 90 = 230, short of 250, so one more
            // bolt gives 300. A weld shorter than EndDistance + SpacingRow1 can give a count of
            // zero.
            if (MathEx.IsGreaterOrEqualThan((n - 1) * s + m_geometry.EndDistance + sr1, m_geometry.TopGussetWeldLength))
            {
                return n;    
            }

            return n + 1;
        }

        private int GetAdjustedBoltedEndPlateBottomExternalNumberOfBolts()
        {
            double s = m_geometry.ExternalBoltsBottom.Spacing;
            double sr1 = m_geometry.ExternalBoltsBottom.SpacingRow1;
            int n = MathEx.Trunc(Math.Round((m_geometry.BottomGussetWeldLength - m_geometry.EndDistance - sr1) / s, 0)) + 1;

            if (MathEx.IsGreaterOrEqualThan((n - 1) * s + m_geometry.EndDistance + sr1, m_geometry.BottomGussetWeldLength))
            {
                return n;
            }

            return n + 1;
        }

        /// <summary>
        /// There is no axial moment with gussets at both ends or when axial exceeds the force
        /// tolerance; otherwise the moment is axial times the base distance to the centre of
        /// compression, so only near-zero or negative axial values contribute.
        /// </summary>
        private double GetMomentDueAxialBeamForce()
        {
            if (HasTopAndBottomGusset())
                return 0.0;

            if (m_loadsBase.Axial() > DesignCodeEN.ToleranceForForces())
                return 0.0;
            
            return m_loadsBase.Axial() * GetTopDistanceOfAxialForceFromCentreOfCompression();
        }

        private double GetTopFilletWeldTensionStress()
        {
            // Half the top shear and half the top axial force each become a stress over the weld
            // size and length, then are combined with a zero middle component.
            double tauVz = m_designCode.StressOnFilletWeld(m_loads.TopShear() * 0.5, m_geometry.TopGussetWeldSize, m_geometry.TopGussetWeldLength);
            double sigmaPerpT = m_designCode.StressOnFilletWeld(m_loads.TopAxial() * 0.5, m_geometry.TopGussetWeldSize, m_geometry.TopGussetWeldLength);

            return m_designCode.StressesOnTheFilletWeld(tauVz, 0, sigmaPerpT);
        }

        private double GetBottomFilletWeldTensionStress()
        {
            double tauVz = m_designCode.StressOnFilletWeld(m_loads.BottomShear() * 0.5, m_geometry.BottomGussetWeldSize, m_geometry.BottomGussetWeldLength);
            double sigmaPerpT = m_designCode.StressOnFilletWeld(m_loads.BottomAxial() * 0.5, m_geometry.BottomGussetWeldSize, m_geometry.BottomGussetWeldLength);

            return m_designCode.StressesOnTheFilletWeld(tauVz, 0, sigmaPerpT);
        }

        private double? GetTopFilletWeldDesignStrength()
        {
            if (m_geometry.EndPlateHasTopGusset == false)
                return null;
            
            // Takes the lower tensile strength of gusset and end plate, and beta_w from the lower
            // of their thickness-dependent yield strengths, so the weaker plate governs.
            return m_designCode.FilletWeldResistance(
                MathEx.Min(GetTopGussetPlateTensileStrength(), GetEndPlateTensileStrength()),
                m_designCode.WeldFactorBetaW(
                    MathEx.Min(GetTopGussetPlateYieldStrength(), GetEndPlateYieldStrength())));
        }

        private double? GetBottomFilletWeldDesignStrength()
        {
            if (m_geometry.EndPlateHasBottomGusset == false)
                return null;

            return m_designCode.FilletWeldResistance(
                MathEx.Min(GetBottomGussetPlateTensileStrength(), GetEndPlateTensileStrength()),
                m_designCode.WeldFactorBetaW(
                    MathEx.Min(GetBottomGussetPlateYieldStrength(), GetEndPlateYieldStrength())));
        }

        /// <summary>
        /// Only sides with a gusset are resized; the bolt group is read, its count set, then
        /// written back through the geometry property so the new count is kept.
        /// </summary>
        private void AdjustBoltedPlateConfiguration()
        {
            if (m_geometry.EndPlateHasTopGusset)
            {
                var b = m_geometry.ExternalBoltsTop;
                b.Count = GetAdjustedBoltedEndPlateTopExternalNumberOfBolts();
                m_geometry.ExternalBoltsTop = b;
            }

            if (m_geometry.EndPlateHasBottomGusset)
            {
                var b = m_geometry.ExternalBoltsBottom;
                b.Count = GetAdjustedBoltedEndPlateBottomExternalNumberOfBolts();
                m_geometry.ExternalBoltsBottom = b;
            }
        }

        /// <summary>
        /// Returns warning code 26 if either gusset weld is longer than its extended plate portion,
        /// else null; &amp;&amp; binds tighter than ||, so each test applies only to a side with a
        /// gusset.
        /// </summary>
        private int? CheckPlatePortionAdequateToGussetDimensions()
        {
            if (m_geometry.EndPlateHasTopGusset && MathEx.IsGreaterThan(m_geometry.TopGussetWeldLength, GetTopExtendedPortionLength()) ||
                m_geometry.EndPlateHasBottomGusset && MathEx.IsGreaterThan(m_geometry.BottomGussetWeldLength, GetBottomExtendedPortionLength()))
                return 26;

            return null;
        }

        protected override bool IsMomentCompressingTheTopFlange()
        {
            // A moment above tolerance decides alone: the top flange is compressed when the
            // positive moment, net of the axial moment, exceeds tolerance.
            if (Math.Abs(m_loadsBase.InPlaneMoment()) > DesignCodeEN.ToleranceForMoments())
                return (GetInPlanePositiveMoment() > DesignCodeEN.ToleranceForMoments());

            // With negligible moment, both gussets give top compression. A top gusset alone gives
            // top compression only when axial exceeds the force tolerance. With only a bottom
            // gusset or none, the result is the reverse.
            if (HasTopAndBottomGusset())
                return true;

            if (m_geometry.EndPlateHasTopGusset)
            {
                if (m_loadsBase.Axial() > DesignCodeEN.ToleranceForForces())
                    return true ;
                return false;
            }

            if (m_loadsBase.Axial() > DesignCodeEN.ToleranceForForces())
                return false;

            return true;
        }

        protected override double GetInPlaneNegativeMoment()
        {
            // Adds the axial moment to the in-plane moment and keeps the size of any negative
            // part; e.g. −10 and −4 give 14, while +10 and −4 give 0.
            return Math.Abs(Math.Min(0, m_loadsBase.InPlaneMoment() + GetMomentDueAxialBeamForce()));
        }

        protected override double GetInPlanePositiveMoment()
        {
            // Subtracts the axial moment and keeps any positive part; e.g. +10 and −4 give 14, −10
            // and −4 give 0.
            return Math.Abs(Math.Max(0, m_loadsBase.InPlaneMoment() - GetMomentDueAxialBeamForce()));
        }

        public override void ReportCapacities()
        {
            base.ReportCapacities();

            //reporting fillet weld welding to endplate
            ReportTopWeldDesignStrength();
            ReportBottomWeldDesignStrength();
        }

        public override void CollectWarnings()
        {
            base.CollectWarnings();

            m_designer.AddWarning(this, CheckPlatePortionAdequateToGussetDimensions());
        }

        public override void Optimize()
        {
            base.Optimize();
            AdjustBoltedPlateConfiguration();
            // Invoked without a null check, so a handler must be assigned before Optimize is
            // called.
            AfterOptimization.Invoke();
        }

        public int ExternalBoltsTopCount => m_geometry.ExternalBoltsTop.Count;
        public int ExternalBoltsBottomCount => m_geometry.ExternalBoltsBottom.Count;
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
