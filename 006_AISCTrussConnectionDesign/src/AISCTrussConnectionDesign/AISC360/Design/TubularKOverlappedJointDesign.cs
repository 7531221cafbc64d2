/*
 * Checks an overlapped K joint in a tubular truss, where one branch bears partly on the other
 * branch as well as on the chord, using the limit states held by DesignCodeAISC. The constructor
 * stores the chord, both branches, the weld, the overlap and the load source, and every capacity
 * is recomputed from them on each call; nothing is cached. The nullable capacity getters return
 * null when a branch force is within the force tolerance or when no formula applies, and the
 * report and ratio methods skip those nulls. Report hands this object to a template as an
 * ITrussDesignReport. Its public ReportGeometry, ReportApplicability and ReportCapacities methods
 * write sections that open with ReportBegin and close with ReportEnd in a finally block. The four
 * public ratio methods divide a branch force by the governing capacity while reference recording
 * is switched off.
 */
using System;
using System.Linq;

using AISCTrussConnectionDesign.Loads;
using General.Core;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using Bentley.Structural.Units;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using SteelTrussConnectionElements.Design;
using SteelFrameConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Implements both the general design contract (Report, Optimize) and the truss report
    /// callbacks. Optimize, CollectWarnings and CollectNotes have empty bodies here, so they add
    /// nothing.
    /// </summary>
    public class TubularKOverlappedJointDesign : IDesign,  ITrussDesignReport
    {
        /// <summary>
        /// The designer receives every report call and wraps the load reads. The design code object
        /// supplies every formula and limit. The loads object gives the branch and chord forces on
        /// demand, and each getter reads it again rather than keeping a copy.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        readonly DesignCodeAISC m_designCode;
        readonly KOverlappedJointLoadsAISC m_loads;

        /// <summary>
        /// Section, material and slope data for the chord and each branch. Round and rectangular
        /// shapes are told apart only by IsRoundSection, and that flag picks the formula path in
        /// most getters.
        /// </summary>
        readonly TubularMemberDesignInfo m_chord;
        readonly TubularMemberDesignInfo m_overlappingBranch;
        readonly TubularMemberDesignInfo m_overlappedBranch;
        /// <summary>
        /// Weld data: Fexx and Type feed WeldStrength, and WeldD is converted once into WeldSize in
        /// the constructor.
        /// </summary>
        readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// Overlap length along the chord. It enters the overlap percentage as given, but it is
        /// negated where the eccentricity and the round gap factor Qg expect a gap, so an overlap
        /// of 2 in. is passed as a gap of -2 in.
        /// </summary>
        readonly double m_overlap;
        /// <summary>
        /// Branch position index. It is passed unchanged to every ReportCapacity call, used by
        /// ConnectionTitle and exposed through Location.
        /// </summary>
        readonly int m_location;
        readonly string m_overlappingBranchNumber;
        readonly string m_overlappedBranchNumber;
        /// <summary>
        /// Chord faces the two branches land on. IsChordInTension requires them to be equal and to
        /// be Top or Bottom; otherwise it throws ArgumentException, and that breaks every chord
        /// plastification calculation.
        /// </summary>
        readonly ChordConnectedFaceLocation m_connectedFaceBranch1;
        readonly ChordConnectedFaceLocation m_connectedFaceBranch2;
        #region Get capacities
        /// <summary>
        /// Reports chord wall plastification of the overlapped branch, with the overlapped axial
        /// load as the demand. The getter and the load are passed as delegates, so they are
        /// evaluated inside ReportCapacity.
        /// </summary>
        RCapacity ReportChordWallPlastificationOverlappedBranch()
        {
            return m_designer.ReportCapacity(GetChordWallPlastificationOverlappedBranch,
                                             m_loads.OverlappedBranchAxial,
                                             2,
                                             m_location);
        }
        /// <summary>
        /// The overlapping branch's plastification is derived from the overlapped branch's value
        /// (see GetChordWallPlastificationOverlappingBranch), so it is null whenever the overlapped
        /// value is null.
        /// </summary>
        RCapacity ReportChordWallPlastificationOverlappingBranch()
        {
            return m_designer.ReportCapacity(GetChordWallPlastificationOverlappingBranch,
                                             m_loads.OverlappingBranchAxial,
                                             3,
                                             m_location);
        }

        /// <summary>
        /// Reports local yielding of the overlapping branch due to uneven load distribution against
        /// the overlapping branch's axial load.
        /// </summary>
        RCapacity ReportLocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution()
        {
            return m_designer.ReportCapacity(GetFactoredLocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution,
                                             m_loads.OverlappingBranchAxial,
                                             10,
                                             m_location);
        }
        /// <summary>
        /// The overlapped branch's local yielding is scaled from the overlapping branch's nominal
        /// value, so this line is blank wherever the overlapping one is.
        /// </summary>
        RCapacity ReportLocalYieldingOfOverlappedBranchDueToUnevenLoadDistributionCompression()
        {
            return m_designer.ReportCapacity(GetFactoredLocalYieldingOfOverlappedBranchDueToUnevenLoadDistribution,
                                             m_loads.OverlappedBranchAxial,
                                             11,
                                             m_location);
        }

        /// <summary>
        /// Weld capacity of the overlapping branch against its raw axial load.
        /// </summary>
        RCapacity ReportOverlappingBranchWeldCapacity()
        {
            return m_designer.ReportCapacity(GetOverlappingBranchWeldCapacity,
                                             m_loads.OverlappingBranchAxial,
                                             14,
                                             m_location);
        }
        /// <summary>
        /// The demand here is GetForceAtOverlappedBranch rather than the raw axial load. For a
        /// round chord with a round overlapped branch, that is a resultant built from both
        /// branches' loads; otherwise it is the overlapped axial load itself.
        /// </summary>
        RCapacity ReportOverlappedBranchWeldCapacity()
        {
            return m_designer.ReportCapacity(GetOverlappedBranchWeldCapacity,
                                             GetForceAtOverlappedBranch,
                                             13,
                                             m_location);
        }
        /// <summary>
        /// Utilisation of the overlapped branch. It takes the lowest of a chord-based ceiling, the
        /// factored chord plastification and the factored local yielding, then divides the absolute
        /// axial load by it. Example: ceiling 500, capacities 200 and 150, load -120 gives 120 /
        /// 150 = 0.8.
        /// </summary>
        public double GetOverlappedForceRatio()
        {
            // The ceiling from MaximumAllowedCapacityForce, using the chord area and yield stress,
            // ensures a denominator exists even when both limit states return null.
            double includeTheseForces = DesignCodeAISC.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            bool enabled = ReferencesStorage.Enabled;
            try
            {
                // Reference recording is switched off because these capacities are computed only
                // for the ratio. The finally block restores the previous setting even if a getter
                // throws.
                ReferencesStorage.Enabled = false;
                double? capacity_ChordWallPlastificationOverlapped = GetChordWallPlastificationOverlappedBranch();
                double? capacity_LocalYieldingOfOverlappedBranchDueToUnevenLoadDistribution = GetFactoredLocalYieldingOfOverlappedBranchDueToUnevenLoadDistribution();

                if (capacity_ChordWallPlastificationOverlapped != null)
                {
                    includeTheseForces = Math.Min(includeTheseForces, (double)capacity_ChordWallPlastificationOverlapped);
                }
                if (capacity_LocalYieldingOfOverlappedBranchDueToUnevenLoadDistribution != null)
                {
                    includeTheseForces = Math.Min(includeTheseForces, (double)capacity_LocalYieldingOfOverlappedBranchDueToUnevenLoadDistribution);
                }
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }

            // A governing capacity below the force tolerance would give a meaningless or huge
            // quotient, so the ratio is fixed at 1.0 instead.
            if (includeTheseForces < DesignCodeAISC.ToleranceForForces())
            {
                return 1.0;
            }
            // Abs makes the ratio independent of sign, so tension and compression loads of the
            // same size give the same ratio.
            return Math.Abs(m_loads.OverlappedBranchAxial() / includeTheseForces);
        }
        /// <summary>
        /// Same scheme as GetOverlappedForceRatio, using the overlapping branch's chord
        /// plastification, its local yielding and its axial load.
        /// </summary>
        public double GetOverlappingForceRatio()
        {
            double includeTheseForces = DesignCodeAISC.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            bool enabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double? capacity_ChordWallPlastificationOverlapping = GetChordWallPlastificationOverlappingBranch();
                double? capacity_LocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution = GetFactoredLocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution();

                if (capacity_ChordWallPlastificationOverlapping != null)
                {
                    includeTheseForces = Math.Min(includeTheseForces, (double)capacity_ChordWallPlastificationOverlapping);
                }
                if (capacity_LocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution != null)
                {
                    includeTheseForces = Math.Min(includeTheseForces, (double)capacity_LocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution);
                }
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }

            if (includeTheseForces < DesignCodeAISC.ToleranceForForces())
            {
                return 1.0;
            }
            return Math.Abs(m_loads.OverlappingBranchAxial() / includeTheseForces);
        }
        /// <summary>
        /// Weld ratio for the overlapped branch. Only the weld capacity lowers the ceiling, and the
        /// numerator is the raw overlapped axial load, not the resultant that
        /// ReportOverlappedBranchWeldCapacity uses as its demand.
        /// </summary>
        public double GetWeldOverlappedForceRatio()
        {
            double includeTheseForces = DesignCodeAISC.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            bool enabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double? capacity_Weld = GetOverlappedBranchWeldCapacity();

                if (capacity_Weld != null)
                {
                    includeTheseForces = Math.Min(includeTheseForces, (double)capacity_Weld);
                }
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }

            if (includeTheseForces < DesignCodeAISC.ToleranceForForces())
            {
                return 1.0;
            }
            return Math.Abs(m_loads.OverlappedBranchAxial() / includeTheseForces);
        }
        /// <summary>
        /// Same as GetWeldOverlappedForceRatio, using the overlapping branch's weld capacity and
        /// axial load.
        /// </summary>
        public double GetWeldOverlappingForceRatio()
        {
            double includeTheseForces = DesignCodeAISC.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            bool enabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double? capacity_Weld = GetOverlappingBranchWeldCapacity();

                if (capacity_Weld != null)
                {
                    includeTheseForces = Math.Min(includeTheseForces, (double)capacity_Weld);
                }
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }

            if (includeTheseForces < DesignCodeAISC.ToleranceForForces())
            {
                return 1.0;
            }
            return Math.Abs(m_loads.OverlappingBranchAxial() / includeTheseForces);
        }
        #endregion
        #region Variables used for calculation
        /// <summary>
        /// Returns false when the chord's nominal yield and tensile stresses match 50 and 62 ksi,
        /// or 46 and 62 ksi, within approximate equality, and true otherwise. The result selects
        /// the maximum ductility ratio for all three ductility checks, including the branch checks,
        /// although only the chord is tested.
        /// </summary>
        bool GetSupportDuctilityRatioApplies()
        {
            return !((m_chord.Fyn.IsApproximatelyEqual(50.0 * GlobalUnitSystem.Stress.ksi) && m_chord.Fun.IsApproximatelyEqual(62.0 * GlobalUnitSystem.Stress.ksi)) ||
                     (m_chord.Fyn.IsApproximatelyEqual(46.0 * GlobalUnitSystem.Stress.ksi) && m_chord.Fun.IsApproximatelyEqual(62.0 * GlobalUnitSystem.Stress.ksi)));
        }
        /// <summary>
        /// Reads the overlapped axial load through the designer's ExecuteMethod. result starts at
        /// 0.0, so that value is returned if the action does not assign it.
        /// </summary>
        double GetOverlappedBranchAxial()
        {
            double result = 0.0;
            m_designer.ExecuteMethod(() =>
            {
                result = m_loads.OverlappedBranchAxial();
            });
            return result;
        }
        /// <summary>
        /// Same wrapper for the overlapping branch's axial load, with the same 0.0 starting value.
        /// </summary>
        double GetOverlappingBranchAxial()
        {
            double result = 0.0;
            m_designer.ExecuteMethod(() =>
            {
                result = m_loads.OverlappingBranchAxial();
            });
            return result;
        }
        /// <summary>
        /// A positive fibre stress counts as tension. Only the fibre on the face the branches land
        /// on decides: a Top connection looks at the top fibre and a Bottom connection at the
        /// bottom fibre. For example, a top stress of 3 ksi with a bottom stress of -5 ksi is
        /// tension for Top and compression for Bottom.
        /// </summary>
        bool IsChordInTension()
        {
            double stressTopFibre = m_designCode.ChordTopFibreStress(m_loads.ChordAxial(), m_chord.SectionArea,
                                                        m_loads.ChordMoment(), m_chord.ElasticSectionModulus);

            double stressBottomFibre = m_designCode.ChordBottomFibreStress(m_loads.ChordAxial(), m_chord.SectionArea,
                                                        m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            // Both branches must sit on the same chord face; a mixed pair throws before any face
            // is examined.
            if (m_connectedFaceBranch1 != m_connectedFaceBranch2)
            {
                throw new ArgumentException();
            }
            switch (m_connectedFaceBranch1)
            {
                case ChordConnectedFaceLocation.Top:
                    return stressTopFibre > 0.0;
                case ChordConnectedFaceLocation.Bottom:
                    return stressBottomFibre > 0.0;
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Passes both branches' depths and slope angles, the chord depth and the overlap negated
        /// as a gap. The result is normalised by chord depth in CheckJointEccentricity.
        /// </summary>
        double GetCalculatedEccentricity()
        {
            return m_designCode.Rectangular_K_Eccentricity(m_overlappedBranch.SectionDepth,
                m_overlappedBranch.SlopeAngle, m_overlappingBranch.SectionDepth,
                m_overlappingBranch.SlopeAngle, -m_overlap, m_chord.SectionDepth);
        }
        /// <summary>
        /// Projected length of the overlapping branch along the chord, from its depth and slope
        /// angle. It is the denominator of the overlap percentage.
        /// </summary>
        double GetOverlappingProjedtedLength()
        {
            return m_designCode.KOverlappingProjectedLength(m_overlappingBranch.SectionDepth, m_overlappingBranch.SlopeAngle);
        }
        /// <summary>
        /// This percentage chooses the uneven load distribution case and the rectangular weld
        /// length case, and it drives the round weld length and the round resultant force.
        /// </summary>
        double GetOverlapPercentage()
        {
            return m_designCode.KOverlapPercentage(m_overlap, GetOverlappingProjedtedLength());
        }
        /// <summary>
        /// Effective width of the overlapping branch on the chord face, using the chord's
        /// thickness, width and yield stress and the branch's yield stress, thickness and width. It
        /// feeds local yielding and the effective weld width.
        /// </summary>
        double GetOverlappingBranchEffectiveWidth()
        {
            return m_designCode.Rect_Be(m_chord.Thickness, m_chord.SectionWidth, m_chord.Fyn, m_overlappingBranch.Fyn,
                                        m_overlappingBranch.Thickness, m_overlappingBranch.SectionWidth);
        }
        /// <summary>
        /// Same effective width for the overlapped branch. Every local yielding case and the
        /// overlapped weld Case 1 use it.
        /// </summary>
        double GetOverlappedBranchEffectiveWidth()
        {
            return m_designCode.Rect_Be(m_chord.Thickness, m_chord.SectionWidth, m_chord.Fyn, m_overlappedBranch.Fyn,
                                        m_overlappedBranch.Thickness, m_overlappedBranch.SectionWidth);
        }
        /// <summary>
        /// Reuses the gap K-joint effective width ratio, built from both branches' widths and
        /// depths and the chord width. It feeds the compression Qf and the strength on the
        /// non-round path of GetChordWallPlastificationOverlappedBranch.
        /// </summary>
        double GetEffectiveWidthRatio()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(
                   m_overlappedBranch.SectionWidth, m_overlappedBranch.SectionDepth,
                   m_overlappingBranch.SectionWidth, m_overlappingBranch.SectionDepth,
                   m_chord.SectionWidth);
        }
        /// <summary>
        /// Resolves the two branch axial loads into a component along the overlapped branch and one
        /// normal to it, then combines them into one magnitude. That magnitude takes the sign of
        /// the overlapped axial load; Math.Sign gives 0 for a zero load, which makes the combined
        /// value 0. The final force comes from the overlapped load, this signed value and the
        /// overlap percentage.
        /// </summary>
        double GetResultantForceAtOverlappedRoundBranch()
        {
            double pj100along = m_designCode.RoundOverlappedWeld_Pj100along(m_loads.OverlappedBranchAxial(), m_overlappedBranch.SlopeAngle,
                                                                            m_loads.OverlappingBranchAxial(), m_overlappingBranch.SlopeAngle);
            double pj100normal = m_designCode.RoundOverlappedWeld_Pj100normal(m_loads.OverlappingBranchAxial(), m_overlappingBranch.SlopeAngle,
                                                                            m_loads.OverlappedBranchAxial(), m_overlappedBranch.SlopeAngle);
            double pj100 = Math.Sign(m_loads.OverlappedBranchAxial()) * m_designCode.RoundOverlappedWeld_Pj100(pj100along, pj100normal);

            return m_designCode.RoundOverlappedWeld_Pujx(m_loads.OverlappedBranchAxial(), pj100, GetOverlapPercentage());
        }
        /// <summary>
        /// Only a round chord together with a round overlapped branch switches the weld demand to
        /// the resultant; every other combination uses the plain axial load.
        /// </summary>
        double GetForceAtOverlappedBranch()
        {
            if (m_chord.IsRoundSection && m_overlappedBranch.IsRoundSection)
            {
                return GetResultantForceAtOverlappedRoundBranch();
            }
            return m_loads.OverlappedBranchAxial();
        }
        /// <summary>
        /// Builds the effective weld length of a round overlapping branch in steps. It takes side
        /// lengths for 0 and 100 percent overlap, a side length for the actual percentage, and
        /// effective lengths against the chord and against the overlapped branch. From these it
        /// forms Lei and Lei100, which RoundOvWeld_Le combines using the percentage.
        /// </summary>
        double GetRoundOverlappingEffectiveWeldLength()
        {
            double percentage = GetOverlapPercentage();
            double dside0 = m_designCode.RoundOverlappedWeld_dside0(m_overlappingBranch.SectionDepth, m_overlappingBranch.SlopeAngle);
            double dside100 = m_designCode.RoundOverlappedWeld_dside100(m_overlappingBranch.SectionDepth, m_overlappingBranch.SlopeAngle, m_overlappedBranch.SlopeAngle);
            double dside = m_designCode.RoundOverlappedWeld_dside(dside0, percentage, dside100);
            double de1 = m_designCode.RoundOverlappedWeld_de1(m_chord.SectionDepth, m_chord.Thickness, m_chord.Fyn, m_overlappingBranch.Fyn, m_overlappingBranch.Thickness, m_overlappingBranch.SectionDepth);
            double deov = m_designCode.RoundOverlappedWeld_deov(m_overlappedBranch.SectionDepth, m_overlappedBranch.Thickness, m_overlappedBranch.Fyn, m_overlappingBranch.Fyn, m_overlappingBranch.Thickness, m_overlappingBranch.SectionDepth);
            double lei = m_designCode.RoundOverlappedWeld_Lei(dside, de1, deov, m_overlappingBranch.Thickness);
            double lei100 = m_designCode.RoundOverlappedWeld_Lei100(dside, deov, m_overlappingBranch.Thickness);

            return m_designCode.RoundOvWeld_Le(percentage, lei, lei100);
        }
        #endregion
        #region Chord Wall Plastification
        /// <summary>
        /// Not computed independently: the factored overlapped value is converted through the two
        /// slope angles. Returns null when the overlapping load is within tolerance or when the
        /// overlapped value is null, so its other null conditions also apply here.
        /// </summary>
        double? GetChordWallPlastificationOverlappingBranch()
        {
            if (!Math.Abs(m_loads.OverlappingBranchAxial()).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                return null;
            }
            double? factoredOverlapped = GetChordWallPlastificationOverlappedBranch();
            if (factoredOverlapped == null)
            {
                return null;
            }
            return m_designCode.K_ChordPlastificationTension(factoredOverlapped.Value, m_overlappedBranch.SlopeAngle, m_overlappingBranch.SlopeAngle);
        }
        /// <summary>
        /// Returns null when the overlapped load is within tolerance or when the chord is not
        /// round. Past those tests the chord is round, so the second branch below runs only when
        /// the overlapped branch is not round.
        /// </summary>
        double? GetChordWallPlastificationOverlappedBranch()
        {
            if (!Math.Abs(m_loads.OverlappedBranchAxial()).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                return null;
            }
            if (!m_chord.IsRoundSection)
            {
                return null;
            }
            double slendernessRatio, Qf, nominalStrength;

            // U is computed from the chord's axial load, moment, yield stress, area and elastic
            // section modulus, and is used only by the compression Qf.
            double parameterU = m_designCode.ParameterU(m_loads.ChordAxial(), m_chord.Fyn, m_chord.SectionArea,
                                              m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            if (m_chord.IsRoundSection && m_overlappedBranch.IsRoundSection)
            {
                // The chord face stress decides which Qf applies; a tension chord uses a Qf that
                // takes no input.
                if (IsChordInTension())
                {
                    Qf = m_designCode.RoundChordInTensionQf();
                }
                else
                {
                    Qf = m_designCode.RoundChordInCompressionQf(parameterU);

                }
                slendernessRatio = m_designCode.Round_ChordSlendernessRatio(m_chord.SectionDepth, m_chord.Thickness);
                // Qg takes the chord slenderness, the overlap negated as a gap, and the chord
                // thickness.
                double Qg = m_designCode.RoundQg(slendernessRatio, -m_overlap, m_chord.Thickness);
                nominalStrength = m_designCode.Round_K_ChordPlastification(m_chord.Fyn, m_chord.Thickness, m_overlappedBranch.SectionDepth, m_chord.SectionDepth, Qg, Qf,
                                                                           m_overlappedBranch.SlopeAngle);
            }
            else
            {
                if (IsChordInTension())
                {
                    Qf = m_designCode.RectangularChordInTensionQf();
                }
                else
                {
                    // For a compressed chord on this path, Qf also depends on the effective width
                    // ratio computed from both branches.
                    Qf = m_designCode.RectangularChordInCompressionQf(parameterU, GetEffectiveWidthRatio());
                }

                // On this path the chord width-to-thickness value is passed to the strength
                // formula as gamma, together with the effective width ratio.
                slendernessRatio = m_designCode.RectangularChord_Gamma(m_chord.SectionWidth, m_chord.Thickness);
                double effectiveWidthRatio = GetEffectiveWidthRatio();
                nominalStrength = m_designCode.Rect_Kgap_ChordWallPlastification(m_chord.Fyn, m_chord.Thickness, effectiveWidthRatio, slendernessRatio, Qf,
                                                                                 m_overlappedBranch.SlopeAngle);
            }

            // Both paths end in the same conversion from nominal to factored strength.
            return m_designCode.FactoredChordWallPlastificationStrength(nominalStrength);
        }
        #endregion
        #region Local Yielding of Overlappped Branch Due to Uneven Load Distribution
        /// <summary>
        /// Nominal local yielding of the overlapping branch. It is null when the load is within
        /// tolerance, when both the overlapping branch and the chord are round, or when no
        /// percentage case applies. A round overlapping branch on a rectangular chord still goes
        /// through the rectangular cases, which are tested in order 1, 2, 3, with the first match
        /// winning.
        /// </summary>
        double? GetNominalLocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution()
        {
            if (!Math.Abs(m_loads.OverlappingBranchAxial()).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                return null;
            }
            if (m_overlappingBranch.IsRoundSection && m_chord.IsRoundSection)
            {
                return null;
            }

            double percentage = GetOverlapPercentage();
            // Case 1 is the only case that uses the overlap percentage itself, together with both
            // effective widths.
            if (m_designCode.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1Apply(percentage))
            {
                return m_designCode.
                    Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1(m_overlappingBranch.Fyn,
                    m_overlappingBranch.Thickness, percentage, m_overlappingBranch.SectionDepth, GetOverlappingBranchEffectiveWidth(),
                    GetOverlappedBranchEffectiveWidth());
            }
            // Case 2 uses both effective widths but not the percentage.
            if (m_designCode.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2Apply(percentage))
            {
                return m_designCode.
                    Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2(m_overlappingBranch.Fyn,
                    m_overlappingBranch.Thickness, m_overlappingBranch.SectionDepth, GetOverlappingBranchEffectiveWidth(),
                    GetOverlappedBranchEffectiveWidth());
            }
            // Case 3 uses the overlapping branch's full width in place of its effective width.
            if (m_designCode.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3Apply(percentage))
            {
                return m_designCode.
                    Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3(m_overlappingBranch.Fyn,
                    m_overlappingBranch.Thickness, m_overlappingBranch.SectionDepth, m_overlappingBranch.SectionWidth,
                    GetOverlappedBranchEffectiveWidth());
            }
            return null;
        }
        /// <summary>
        /// Applies the local yielding factor to the overlapping branch's nominal value, keeping
        /// null as null.
        /// </summary>
        double? GetFactoredLocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution()
        {
            double? nominalStrength = GetNominalLocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution();
            if (nominalStrength == null)
            {
                return null;
            }

            return m_designCode.FactoredRectangularLocalYieldingDueUnevenLoadDistributionStrength(nominalStrength.Value);
        }
        /// <summary>
        /// Overlapped branch local yielding is scaled from the overlapping branch's nominal value
        /// through Pnj, using each branch's yield stress and area. It is null whenever the
        /// overlapping value is null, including when only the overlapping load is within tolerance.
        /// </summary>
        double? GetLocalYieldingOfOverlappedBranchDueToUnevenLoadDistribution()
        {
            double? nominalStrength = GetNominalLocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution();
            if (nominalStrength == null)
            {
                return null;
            }

            return m_designCode.
                Rect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Pnj(nominalStrength.Value,
                m_overlappedBranch.Fyn, m_overlappedBranch.SectionArea, m_overlappingBranch.Fyn, m_overlappingBranch.SectionArea);
        }
        /// <summary>
        /// Factors the scaled overlapped value with the same local yielding factor used for the
        /// overlapping branch.
        /// </summary>
        double? GetFactoredLocalYieldingOfOverlappedBranchDueToUnevenLoadDistribution()
        {
            double? nominalStrength = GetLocalYieldingOfOverlappedBranchDueToUnevenLoadDistribution();
            if (nominalStrength == null)
            {
                return null;
            }

            return m_designCode.FactoredRectangularLocalYieldingDueUnevenLoadDistributionStrength(nominalStrength.Value);
        }
        #endregion
        #region Welds
        /// <summary>
        /// Returns null when the overlapping load is within tolerance. Otherwise a round branch
        /// uses the round effective length and round factor. A rectangular branch uses a case
        /// length picked by overlap percentage.
        /// </summary>
        double? GetOverlappingBranchWeldCapacity()
        {
            if (!Math.Abs(m_loads.OverlappingBranchAxial()).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                return null;
            }
            double effectiveLength, strength;
            double percentage = GetOverlapPercentage();
            TubularMemberDesignInfo overlapping = m_overlappingBranch;

            // The round tubular factor takes only the strength, while the rectangular factor below
            // also takes weld size, thickness and type.
            if (overlapping.IsRoundSection)
            {
                effectiveLength = GetRoundOverlappingEffectiveWeldLength();
                strength = m_designCode.WeldStrength(m_weld.Fexx, WeldSize, effectiveLength, overlapping.Thickness, m_weld.Type);
                return m_designCode.FactoredRoundTubularWeldStrength(strength);
            }

            // Beta is the branch width over the chord width; for example, 6 in. on 10 in. gives
            // 0.6. Beta, the slope angle and the effective width turn each branch into an
            // effective weld width.
            double  tYBetaOverlapping = m_designCode.Rectangular_T_Y_Beta(overlapping.SectionWidth, m_chord.SectionWidth);
            double beOverlappingEffWeld = m_designCode.Rect_YT_X_BeEffectiveWeld(tYBetaOverlapping, overlapping.SlopeAngle,
                                                                                 GetOverlappingBranchEffectiveWidth(), overlapping.SectionWidth);

            double  tYBetaOverlapped = m_designCode.Rectangular_T_Y_Beta(m_overlappedBranch.SectionWidth, m_chord.SectionWidth);
            double beOverlappedEffWeld = m_designCode.Rect_YT_X_BeEffectiveWeld(tYBetaOverlapped, m_overlappedBranch.SlopeAngle,
                                                                                GetOverlappedBranchEffectiveWidth(), m_overlappedBranch.SectionWidth);

            // The weld length cases use the same percentage predicates as local yielding, in the
            // same order, so both limit states always fall into the same case.
            if (m_designCode.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1Apply(percentage))
            {
                effectiveLength = m_designCode.Rect_Koverlapping_WeldEffectiveLength_Case1(percentage, overlapping.SectionDepth,
                                    overlapping.SlopeAngle, m_overlappedBranch.SlopeAngle,
                                    beOverlappingEffWeld, beOverlappedEffWeld);
            }
            else if (m_designCode.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2Apply(percentage))
            {
                effectiveLength = m_designCode.Rect_Koverlapping_WeldEffectiveLength_Case2(percentage, overlapping.SectionDepth,
                                    overlapping.SlopeAngle, m_overlappedBranch.SlopeAngle,
                                    beOverlappingEffWeld, beOverlappedEffWeld);
            }
            else if (m_designCode.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3Apply(percentage))
            {
                effectiveLength = m_designCode.Rect_Koverlapping_WeldEffectiveLength_Case3(percentage, overlapping.SectionDepth,
                                    overlapping.SlopeAngle, m_overlappedBranch.SlopeAngle, overlapping.SectionWidth,
                                    beOverlappedEffWeld);
            }
            else
            {
                // If no case applies, the length is the sum of the two effective weld widths; for
                // example, 4.2 + 3.8 = 8.0 in.
                effectiveLength = beOverlappingEffWeld + beOverlappedEffWeld;
            }
            strength = m_designCode.WeldStrength(m_weld.Fexx, WeldSize, effectiveLength, overlapping.Thickness, m_weld.Type);

            return m_designCode.FactoredWeldStrength(strength, WeldSize, overlapping.Thickness, m_weld.Type);
        }
        /// <summary>
        /// No load tolerance test is made here, so a capacity is returned even when the overlapped
        /// branch is unloaded. A round branch takes the round weld length with beta; a rectangular
        /// branch takes Case 2 or Case 1.
        /// </summary>
        double? GetOverlappedBranchWeldCapacity()
        {
            double effectiveLength, strength;

            if (m_overlappedBranch.IsRoundSection)
            {
                // A round overlapped branch sends this through the round weld path, and beta here
                // uses the overlapped branch's width over the chord width.
                double rectBe = m_designCode.Rectangular_T_Y_Beta(m_overlappedBranch.SectionWidth, m_chord.SectionWidth);
                effectiveLength = m_designCode.RoundBranchWeldLe(m_overlappedBranch.SectionDepth, m_overlappedBranch.SlopeAngle, rectBe);

                strength = m_designCode.WeldStrength(m_weld.Fexx, WeldSize, effectiveLength, m_overlappedBranch.Thickness, m_weld.Type);
                return m_designCode.FactoredRoundTubularWeldStrength(strength);
            }

            // Case 2 is chosen from the branch-to-chord width pair and the slope angle. Otherwise
            // Case 1 uses the effective width.
            if (m_designCode.Rect_Kov_EffectiveWeldLength_Case2_Apply(m_overlappedBranch.SectionWidth, m_chord.SectionWidth,
                m_overlappedBranch.SlopeAngle))
            {
                effectiveLength = m_designCode.Rect_Koverlapped_WeldEffectiveLength_Case2(m_overlappedBranch.SectionDepth,
                    m_overlappedBranch.Thickness, m_overlappedBranch.SlopeAngle);
            }
            else
            {
                effectiveLength = m_designCode.Rect_Koverlapped_WeldEffectiveLength_Case1(m_overlappedBranch.SectionDepth,
                    m_overlappedBranch.SlopeAngle, GetOverlappedBranchEffectiveWidth());
            }
            strength = m_designCode.WeldStrength(m_weld.Fexx, WeldSize, effectiveLength, m_overlappedBranch.Thickness, m_weld.Type);

            return m_designCode.FactoredWeldStrength(strength, WeldSize, m_overlappedBranch.Thickness, m_weld.Type);
        }
        #endregion
        #region Checkers
        /// <summary>
        /// Eccentricity is normalised by chord depth with the round or the rectangular formula, but
        /// both results are checked against the same rectangular minimum and maximum ratios.
        /// </summary>
        SmallDimensionCheckConstrains CheckJointEccentricity()
        {
            double eccentricity;
            if (m_chord.IsRoundSection)
            {
                eccentricity = m_designCode.Round_K_JointEccentricity(GetCalculatedEccentricity(), m_chord.SectionDepth);
            }
            else
            {
                eccentricity = m_designCode.RectangularK_JointEccentricity(GetCalculatedEccentricity(), m_chord.SectionDepth);
            }

            return new SmallDimensionCheckConstrains(eccentricity, m_designCode.RectangularK_JointMinimumEccentricityRatio(),
                                   m_designCode.RectangularK_JointMaximumEccentricityRatio());
        }
        /// <summary>
        /// Wall slenderness of the chord checked against the round or rectangular maximum. The null
        /// argument means there is no lower bound.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordLargerWallSlenderness()
        {
            if (m_chord.IsRoundSection)
            {
                return new SmallDimensionCheckConstrains(m_designCode.RoundChordWallSlenderness(m_chord.SectionDepth, m_chord.Thickness), null,
                                       m_designCode.RoundChord_T_Y_K_WallMaxSlenderness());
            }
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChordLongWallSlenderness(m_chord.SectionDepth, m_chord.Thickness), null,
                                   m_designCode.RectangularChord_Kgap_WallMaxSlenderness());
        }
        /// <summary>
        /// Short wall slenderness from chord width and thickness. It is reported only for a
        /// rectangular chord.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordSmallerWallSlenderness()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChordShortWallSlenderness(m_chord.SectionWidth, m_chord.Thickness), null,
                                   m_designCode.RectangularChord_Kov_WidthMaxSlenderness());
        }
        /// <summary>
        /// A positive axial load above tolerance is checked with the fixed tension limits. Anything
        /// else, including zero, is checked as compression, where a round branch takes the smaller
        /// of the fixed limit and the limit based on E and Fy; for example, limits 50 and 42 give
        /// 42.
        /// </summary>
        SmallDimensionCheckConstrains CheckOverlappedBranchLargerWallSlenderness()
        {
            if (GetOverlappedBranchAxial().IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                if (m_overlappedBranch.IsRoundSection)
                {
                    return new SmallDimensionCheckConstrains(m_designCode.RoundBranchWallSlenderness(m_overlappedBranch.SectionDepth,
                        m_overlappedBranch.Thickness), null, m_designCode.RoundBranchTensionCompressionMaxWallSlenderness());

                }
                return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchLongWallSlenderness(m_overlappedBranch.SectionDepth,
                    m_overlappedBranch.Thickness), null, m_designCode.RectBranchTensionMaxWallSlenderness());
            }
            if (m_overlappedBranch.IsRoundSection)
            {
                double maxSlenderness = Math.Min(m_designCode.RoundBranchTensionCompressionMaxWallSlenderness(),
                                                m_designCode.RoundBranchCompressionMaxWallSlenderness(m_overlappedBranch.E, m_overlappedBranch.Fyn));

                return new SmallDimensionCheckConstrains(m_designCode.RoundBranchWallSlenderness(m_overlappedBranch.SectionDepth,
                                                         m_overlappedBranch.Thickness), null, maxSlenderness);
            }
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchLongWallSlenderness(m_overlappedBranch.SectionDepth,
                                                     m_overlappedBranch.Thickness), null,
                                                     m_designCode.RectangularBranchComp_Kov_WallMaxSlenderness(m_overlappedBranch.E, m_overlappedBranch.Fyn));
        }
        /// <summary>
        /// Short wall slenderness from the branch width. It is reported only for a rectangular
        /// overlapped branch and uses the same tension and compression split.
        /// </summary>
        SmallDimensionCheckConstrains CheckOverlappedBranchSmallerWallSlenderness()
        {
            if (GetOverlappedBranchAxial().IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchShortWallSlenderness(m_overlappedBranch.SectionWidth,
                                                                                                            m_overlappedBranch.Thickness), null,
                                                         m_designCode.RectBranchTensionMaxWallSlenderness());
            }
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchShortWallSlenderness(m_overlappedBranch.SectionWidth,
                                                                                            m_overlappedBranch.Thickness), null,
                                                     m_designCode.RectangularBranchComp_Kov_WallMaxSlenderness(m_overlappedBranch.E,
                                                                                                               m_overlappedBranch.Fyn));
        }
        /// <summary>
        /// Mirrors CheckOverlappedBranchLargerWallSlenderness for the overlapping branch.
        /// </summary>
        SmallDimensionCheckConstrains CheckOverlappingBranchLargerWallSlenderness()
        {
            if (GetOverlappingBranchAxial().IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                if (m_overlappingBranch.IsRoundSection)
                {
                    return new SmallDimensionCheckConstrains(m_designCode.RoundBranchWallSlenderness(m_overlappingBranch.SectionDepth,
                        m_overlappingBranch.Thickness), null, m_designCode.RoundBranchTensionCompressionMaxWallSlenderness());
                }
                return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchLongWallSlenderness(m_overlappingBranch.SectionDepth,
                    m_overlappingBranch.Thickness), null, m_designCode.RectBranchTensionMaxWallSlenderness());
            }
            if (m_overlappingBranch.IsRoundSection)
            {
                double maxSlenderness = Math.Min(m_designCode.RoundBranchTensionCompressionMaxWallSlenderness(),
                                                m_designCode.RoundBranchCompressionMaxWallSlenderness(m_overlappingBranch.E, m_overlappingBranch.Fyn));

                return new SmallDimensionCheckConstrains(m_designCode.RoundBranchWallSlenderness(m_overlappingBranch.SectionDepth,
                                                         m_overlappingBranch.Thickness), null, maxSlenderness);
            }
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchLongWallSlenderness(m_overlappingBranch.SectionDepth,
                                                     m_overlappingBranch.Thickness), null,
                                                     m_designCode.RectangularBranchComp_Kov_WallMaxSlenderness(m_overlappingBranch.E, m_overlappingBranch.Fyn));
        }
        /// <summary>
        /// Mirrors the overlapped short wall check for the overlapping branch.
        /// </summary>
        SmallDimensionCheckConstrains CheckOverlappingBranchSmallerWallSlenderness()
        {
            if (GetOverlappingBranchAxial().IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchShortWallSlenderness(m_overlappingBranch.SectionWidth,
                                                                                                            m_overlappingBranch.Thickness), null,
                                                         m_designCode.RectBranchTensionMaxWallSlenderness());
            }
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchShortWallSlenderness(m_overlappingBranch.SectionWidth,
                                                                                            m_overlappingBranch.Thickness), null,
                                                     m_designCode.RectangularBranchComp_Kov_WallMaxSlenderness(m_overlappingBranch.E,
                                                                                                               m_overlappingBranch.Fyn));
        }
        /// <summary>
        /// With a round chord, branch depth over chord depth is checked against both a minimum and
        /// a maximum. With a rectangular chord, branch depth over chord width is checked against a
        /// minimum only.
        /// </summary>
        SmallDimensionCheckConstrains CheckOverlappedBranchLargerWallWidthRatio()
        {
            if (m_chord.IsRoundSection)
            {
                return new SmallDimensionCheckConstrains(m_designCode.RoundWidthRatio(m_overlappedBranch.SectionDepth, m_chord.SectionDepth),
                                                         m_designCode.Round_TY_X_KOv_MinWidthRatio(), m_designCode.Round_MaxWidthRatio());
            }
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchHeightRatio(m_overlappedBranch.SectionDepth, m_chord.SectionWidth),
                                                     m_designCode.RectangularBranch_Kov_T_Y_X_MinWidthRatio(), null);
        }
        /// <summary>
        /// Branch width over chord width, minimum only. It is reported only for a rectangular
        /// overlapped branch.
        /// </summary>
        SmallDimensionCheckConstrains CheckOverlappedBranchSmallerWallWidthRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchWidthRatio(m_overlappedBranch.SectionWidth, m_chord.SectionWidth),
                                                     m_designCode.RectangularBranch_Kov_T_Y_X_MinWidthRatio(), null);
        }
        /// <summary>
        /// Same depth ratio rules for the overlapping branch.
        /// </summary>
        SmallDimensionCheckConstrains CheckOverlappingBranchLargerWallWidthRatio()
        {
            if (m_chord.IsRoundSection)
            {
                return new SmallDimensionCheckConstrains(m_designCode.RoundWidthRatio(m_overlappingBranch.SectionDepth, m_chord.SectionDepth),
                                                         m_designCode.Round_TY_X_KOv_MinWidthRatio(),
                                                         m_designCode.Round_MaxWidthRatio());
            }
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchHeightRatio(m_overlappingBranch.SectionDepth,
                                                     m_chord.SectionWidth), m_designCode.RectangularBranch_Kov_T_Y_X_MinWidthRatio(), null);
        }
        SmallDimensionCheckConstrains CheckOverlappingBranchSmallerWallWidthRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchWidthRatio(m_overlappingBranch.SectionWidth, m_chord.SectionWidth),
                                                     m_designCode.RectangularBranch_Kov_T_Y_X_MinWidthRatio(), null);
        }
        /// <summary>
        /// Depth over width, bounded on both sides. It is reported only for a rectangular chord,
        /// and the branch aspect checks below apply only to rectangular branches.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordAspectRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChord_AspectRatio(m_chord.SectionDepth, m_chord.SectionWidth),
                                                     m_designCode.RectangularMemberMinimumAspectRatio(),
                                                     m_designCode.RectangularMemberMaximumAspectRatio());
        }
        SmallDimensionCheckConstrains CheckOverlappedBranchAspectRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranch_AspectRatio(m_overlappedBranch.SectionDepth, m_overlappedBranch.SectionWidth),
                                                     m_designCode.RectangularMemberMinimumAspectRatio(),
                                                     m_designCode.RectangularMemberMaximumAspectRatio());
        }
        SmallDimensionCheckConstrains CheckOverlappingBranchAspectRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranch_AspectRatio(m_overlappingBranch.SectionDepth, m_overlappingBranch.SectionWidth),
                                                     m_designCode.RectangularMemberMinimumAspectRatio(),
                                                     m_designCode.RectangularMemberMaximumAspectRatio());
        }
        /// <summary>
        /// Recomputes the same percentage as GetOverlapPercentage and checks it against a minimum
        /// and a maximum.
        /// </summary>
        SmallDimensionCheckConstrains CheckOverlapPercentage()
        {
            return new SmallDimensionCheckConstrains(m_designCode.KOverlapPercentage(m_overlap, GetOverlappingProjedtedLength()),
                                                     m_designCode.Rectangular_Kov_MinOverlapPercentage(), m_designCode.Rectangular_Kov_MaxOverlapPercentage());
        }
        /// <summary>
        /// Overlapping width over overlapped width, minimum only. It is reported only when both
        /// branches are rectangular.
        /// </summary>
        SmallDimensionCheckConstrains CheckBranchWidthRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.Rectangular_Kov_BranchWidthRatio(m_overlappingBranch.SectionWidth, m_overlappedBranch.SectionWidth),
                                                     m_designCode.Rectangular_Kov_BranchMinimumWidthRatio(), null);

        }
        /// <summary>
        /// Overlapping thickness over overlapped thickness, maximum only.
        /// </summary>
        SmallDimensionCheckConstrains CheckBranchThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.Kov_BranchThicknessRatio(m_overlappingBranch.Thickness, m_overlappedBranch.Thickness), null,
                                                     m_designCode.Kov_BranchMaximumThicknessRatio());
        }
        /// <summary>
        /// Yield stress against an upper limit. It is reported with DataType.Stress, unlike the
        /// unitless ratios.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordMaterial()
        {
            return new SmallDimensionCheckConstrains(m_chord.Fyn, null,
                                                     m_designCode.RectangularMaterialFyLimit());
        }
        SmallDimensionCheckConstrains CheckOverlappedBranchMaterial()
        {
            return new SmallDimensionCheckConstrains(m_overlappedBranch.Fyn, null,
                                                     m_designCode.RectangularMaterialFyLimit());
        }
        SmallDimensionCheckConstrains CheckOverlappingBranchMaterial()
        {
            return new SmallDimensionCheckConstrains(m_overlappingBranch.Fyn, null,
                                                     m_designCode.RectangularMaterialFyLimit());
        }
        /// <summary>
        /// Ductility from Fy and Fu. The maximum depends on GetSupportDuctilityRatioApplies, which
        /// examines only the chord.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChordDuctility(m_chord.Fyn, m_chord.Fun), null,
                                                     m_designCode.RectangularMaximumDuctilityRatio(GetSupportDuctilityRatioApplies()));
        }
        SmallDimensionCheckConstrains CheckOverlappedBranchMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchDuctility(m_overlappedBranch.Fyn, m_overlappedBranch.Fun), null,
                                                     m_designCode.RectangularMaximumDuctilityRatio(GetSupportDuctilityRatioApplies()));
        }
        SmallDimensionCheckConstrains CheckOverlappingBranchMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchDuctility(m_overlappingBranch.Fyn, m_overlappingBranch.Fun), null,
                                                     m_designCode.RectangularMaximumDuctilityRatio(GetSupportDuctilityRatioApplies()));
        }
        /// <summary>
        /// Example: chord 0.5 in., overlapping 0.25 in., overlapped 0.375 in. gives the minima
        /// 0.25, 0.375 and 0.25, so the 0.375 in. pair sets the minimum size.
        /// </summary>
        IntegerCheckConstrains CheckWeldSize()
        {
            // The weld size is converted to sixteenths of an inch. The minimum fillet size follows
            // the thinner part of each joint (overlapping or overlapped branch to chord, overlapping
            // to overlapped branch), the largest of these governing.
            return new IntegerCheckConstrains(DesignCodeAISC.WeldSizeToWeldD(WeldSize),
                                              m_designCode.MinimumDofFilletWelds(MathEx.Max(Math.Min(m_chord.Thickness, m_overlappingBranch.Thickness),
                                                                                            Math.Min(m_chord.Thickness, m_overlappedBranch.Thickness),
                                                                                            Math.Min(m_overlappingBranch.Thickness, m_overlappedBranch.Thickness))),
                                              null);
        }
        #endregion
        #region Report
        /// <summary>
        /// Each report section opens with ReportBegin and closes in a finally block, so the section
        /// is closed even if a check throws.
        /// </summary>
        void ReportLimitsOfApplicabilityForChord()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Chord);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.LargerWallSlenderness, CheckChordLargerWallSlenderness, DataType.None);
                if (!m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.SmallerWallSlenderness, CheckChordSmallerWallSlenderness, DataType.None);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.AspectRatio, CheckChordAspectRatio, DataType.None);

                }
                m_designer.ReportCheck(LanguageStrings.LanguageReport.MaterialStrength, CheckChordMaterial, DataType.Stress);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.MaterialDuctility, CheckChordMaterialDuctility, DataType.None);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Overlapped branch limits. The short wall, width and aspect checks are added only for a
        /// rectangular branch.
        /// </summary>
        void ReportLimitsOfApplicabilityForOverlappedBranch()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.OverlappedBranch);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.LargerWallSlenderness, CheckOverlappedBranchLargerWallSlenderness, DataType.None);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.LargerWallWidthRatio, CheckOverlappedBranchLargerWallWidthRatio, DataType.None);
                if (!m_overlappedBranch.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.SmallerWallSlenderness, CheckOverlappedBranchSmallerWallSlenderness, DataType.None);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.SmallerWallWidthRatio, CheckOverlappedBranchSmallerWallWidthRatio, DataType.None);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.AspectRatio, CheckOverlappedBranchAspectRatio, DataType.None);

                }
                m_designer.ReportCheck(LanguageStrings.LanguageReport.MaterialStrength, CheckOverlappedBranchMaterial, DataType.Stress);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.MaterialDuctility, CheckOverlappedBranchMaterialDuctility, DataType.None);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Same sequence for the overlapping branch.
        /// </summary>
        void ReportLimitsOfApplicabilityForOverlappingBranch()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.OverlappingBranch);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.LargerWallSlenderness, CheckOverlappingBranchLargerWallSlenderness, DataType.None);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.LargerWallWidthRatio, CheckOverlappingBranchLargerWallWidthRatio, DataType.None);
                if (!m_overlappingBranch.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.SmallerWallSlenderness, CheckOverlappingBranchSmallerWallSlenderness, DataType.None);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.SmallerWallWidthRatio, CheckOverlappingBranchSmallerWallWidthRatio, DataType.None);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.AspectRatio, CheckOverlappingBranchAspectRatio, DataType.None);

                }
                m_designer.ReportCheck(LanguageStrings.LanguageReport.MaterialStrength, CheckOverlappingBranchMaterial, DataType.Stress);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.MaterialDuctility, CheckOverlappingBranchMaterialDuctility, DataType.None);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Joint-level checks. The width ratio is added only when both branches are rectangular.
        /// </summary>
        void ReportCommonKJointApplicabilityLimits()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.CommonOverlappedKApplicability);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.JointEccentricity, CheckJointEccentricity, DataType.None);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.OverlapPercentage, CheckOverlapPercentage, DataType.None);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.ThicknessRatio, CheckBranchThicknessRatio, DataType.None);
                if (!m_overlappedBranch.IsRoundSection && !m_overlappingBranch.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.WidthRatio, CheckBranchWidthRatio, DataType.None);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Writes the chord, overlapped branch, overlapping branch and common joint sections, in
        /// that order.
        /// </summary>
        void ReportLimitsOfApplicability()
        {
            ReportLimitsOfApplicabilityForChord();
            ReportLimitsOfApplicabilityForOverlappedBranch();
            ReportLimitsOfApplicabilityForOverlappingBranch();
            ReportCommonKJointApplicabilityLimits();
        }
        /// <summary>
        /// The weld size check is reported as an integer of type WeldD.
        /// </summary>
        void ReportGeometryWelds()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Weld);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckWeldSize, IntDataType.WeldD);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// The overlapped branch's capacities are written first, then the overlapping branch's, in
        /// the order that ReportCapacities calls them.
        /// </summary>
        void ReportCapacitiesOverlappedBranch()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.OverlappedBranch);
            try
            {
                ReportChordWallPlastificationOverlappedBranch();
                ReportLocalYieldingOfOverlappedBranchDueToUnevenLoadDistributionCompression();
                ReportOverlappedBranchWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();

            }
        }
        void ReportCapacitiesOverlappingBranch()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.OverlappingBranch);
            try
            {
                ReportChordWallPlastificationOverlappingBranch();
                ReportLocalYieldingOfOverlappingBranchDueToUnevenLoadDistribution();
                ReportOverlappingBranchWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// No argument is checked. Report returns early when loads is null, but most other members
        /// dereference m_loads directly.
        /// </summary>
        public TubularKOverlappedJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode, KOverlappedJointLoadsAISC loads,
                                             TubularMemberDesignInfo chord, TubularMemberDesignInfo overlappedBranch,
                                             TubularMemberDesignInfo overlappingBranch, TubularWeldDesignInfo weld, double overlap,
                                             int location, string overlappingBranchNumber, string overlappedBranchNumber,
                                             ChordConnectedFaceLocation connectedFaceBranch1, ChordConnectedFaceLocation connectedFaceBranch2)
{
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_overlappedBranch = overlappedBranch;
            m_overlappingBranch = overlappingBranch;
            m_weld = weld;
            m_overlap = overlap;
            m_location = location;
            m_overlappingBranchNumber = overlappingBranchNumber;
            m_overlappedBranchNumber = overlappedBranchNumber;
            m_connectedFaceBranch1 = connectedFaceBranch1;
            m_connectedFaceBranch2 = connectedFaceBranch2;
            // WeldSize is derived from the weld's D value here. Because it has a public setter, a
            // later assignment changes every weld capacity and the weld size check.
            WeldSize = DesignCodeAISC.WeldDToWeldSize(m_weld.WeldD);
        }
        #endregion
        #region IDesign

        /// <summary>
        /// Does nothing without loads. Otherwise it passes the designer, this object and the loads'
        /// data table to a SimpleTrussDesignTemplate and runs its Report.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
            {
                return;
            }
            var template = new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }

        public void Optimize()
        {
        }
        #endregion

        #region ITrussDesignReport
        public void ReportGeometry()
        {
            ReportGeometryWelds();

        }
        public void ReportApplicability()
        {
            ReportLimitsOfApplicability();
        }
        /// <summary>
        /// Joins the position text, the overlapping branch number and the overlapped branch number
        /// with " - ", giving for example position text - 3 - 2.
        /// </summary>
        public string ConnectionTitle()
        {
            return LanguageStrings.LanguageReport.BranchPosition(m_location) + " - " + 
                   m_overlappingBranchNumber                                 + " - " + 
                   m_overlappedBranchNumber;
        }
        public void ReportCapacities()
        {
            ReportCapacitiesOverlappedBranch();
            ReportCapacitiesOverlappingBranch();
        }
        public void CollectWarnings()
        {
        }
        public void CollectNotes()
        {
        }
        /// <summary>
        /// Registers both weld report delegates, overlapping first. They compute their capacities
        /// only when invoked, using the WeldSize in effect at that time.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportOverlappingBranchWeldCapacity);
            capacities.AddCapacity(ReportOverlappedBranchWeldCapacity);
        }
        public int Location
        {
            get { return m_location; }
        }
        /// <summary>
        /// Weld size used by both weld capacities and the weld size check.
        /// </summary>
        public double WeldSize { get; set; }
        #endregion
    }
}
