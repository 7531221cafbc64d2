/*
 * Converts per-combination load tables read from a sheet into the BS design-load objects that
 * connection checks consume, one entry per index in a LoadsCursor. Each public overload picks the
 * geometry of its joint type (slope angles, moment arms, centering, opposite beam) and binds
 * lambdas that read columns of the sheet table by index. It then hands both to one of four private
 * builders. Each builder loops over the cursor, computes resultants with ResultantLoadsCalculator
 * and writes row i of the returned object with Assign. Every converter returns null when the
 * cursor is empty, so CreateLoadCursor must be filled before converting.
 */
using Bentley.Structural.Units;
using JalsaLia.BS5950_00.Loads;
using JalsaLia.Connections;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace JalsaLia.Builders
{
    internal static class BSLoadConversor
    {
        /// <summary>
        /// Public because CreateLoadCursor is public and takes it; it maps a load index to that
        /// combination's description.
        /// </summary>
        public delegate string StringDelegate(int LoadIndex);
        /// <summary>
        /// Reads one numeric load component for a given index; a builder treats a null delegate as
        /// a component that is zero for every combination.
        /// </summary>
        private delegate double DoubleDelegate(int LoadIndex);
        /// <summary>
        /// Builds moment-connection loads for a beam that may meet a left beam and a column,
        /// chaining two calculators per combination. The beam and left-beam components feed
        /// ResultantLoadsCalculator, whose flange axial resultants go on to
        /// ColumnWebResultantLoadsCalculator. Any null delegate counts as 0 and a null Description
        /// as an empty string, so callers pass null for data their sheet lacks.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsBS CreateSupportBeamLoadsForMomentConnections(LoadsCursor LoadsCursor, double BeamAngle, double LeftBeamAngle, double MomentArm, double LeftMomentArm, bool IsCenteredMembers, bool HasOppositeMember,
                                                                                           StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33, DoubleDelegate LeftAxial, DoubleDelegate LeftV2, DoubleDelegate LeftM33, DoubleDelegate ColV2)
        {
            // An empty cursor yields null rather than an empty result object, so callers must
            // handle null.
            if (LoadsCursor.Count == 0) return null;
            // Both calculators are built once with the joint geometry and reused for every index,
            // since the angles, arms and flags do not change between combinations.
            ResultantLoadsCalculator ResultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, MomentArm, LeftMomentArm, HasOppositeMember);
            ColumnWebResultantLoadsCalculator ColumnWebResultantLoadsCalculator = new ColumnWebResultantLoadsCalculator(MomentArm, LeftMomentArm, HasOppositeMember, IsCenteredMembers);
            var returningLoads = new SupportBeamDesignLoadsMomentConnectionsBS(LoadsCursor);
            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                // Example: if V2 is null and Axial returns 12 at index 3, Calculate receives axial
                // 12 and shear 0 for that row. The left components likewise become 0 when the
                // joint has no left beam data.
                var LeftLoad = ResultantLoadsCalculator.Calculate(Axial?.Invoke(i) ?? 0, V2?.Invoke(i) ?? 0, M33?.Invoke(i) ?? 0,
                                                                              LeftAxial?.Invoke(i) ?? 0, LeftV2?.Invoke(i) ?? 0, LeftM33?.Invoke(i) ?? 0);
                // The four flange axial resultants (left top, right top, left bottom, right
                // bottom) plus the column shear give the column web axial load, which is the only
                // out value stored below.
                ColumnWebResultantLoadsCalculator.Calculate(LeftLoad.ResultantLeftTopAxial, LeftLoad.ResultantTopAxial,
                                                            LeftLoad.ResultantLeftBottomAxial, LeftLoad.ResultantBottomAxial, ColV2?.Invoke(i) ?? 0,
                                                            out double ColumnWebAxialLoad, out double ColumnResultantWebAxialLoadTop);
                // Assign takes shear before axial here. M33 is read again from its delegate and
                // stored as given, not as a resultant, next to the resulting flange forces and the
                // column web load.
                returningLoads.Assign(i, Description?.Invoke(i) ?? string.Empty, LeftLoad.ResultantV2, LeftLoad.ResultantAxial, M33?.Invoke(i) ?? 0, LeftLoad.ResultantTopAxial,
                                                         LeftLoad.ResultantBottomAxial, LeftLoad.ResultantLeftTopAxial,
                                                         LeftLoad.ResultantLeftBottomAxial, ColumnWebAxialLoad);
            }
            return returningLoads;
        }

        /// <summary>
        /// Builds shear-connection loads: the moment arms are fixed at 0, so only the axial and
        /// shear components are resolved through the slope angles. Mmax and Mmlt bypass the
        /// calculator and are stored as read.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsBS CreateSupportBeamLoadsForShearConnections(LoadsCursor LoadsCursor, double BeamAngle, double LeftBeamAngle, bool HasOppositeMember,
                                                                                        StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33,
                                                                                        DoubleDelegate LeftAxial, DoubleDelegate LeftV2, DoubleDelegate Mmax, DoubleDelegate Mmlt)
        {
            if (LoadsCursor.Count == 0) return null;
            // Zero moment arms are passed because this path resolves only forces; the
            // opposite-member flag still decides whether left-beam values take part.
            ResultantLoadsCalculator ResultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, 0, 0, HasOppositeMember);
            var ReturningLoads = new SupportBeamDesignLoadsShearConnectionsBS(LoadsCursor);
            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                // This Calculate call takes five components with no left moment. A null LeftV2
                // gives a ResultantLeftV2 computed from a left shear of 0.
                var LeftLoad = ResultantLoadsCalculator.Calculate(Axial?.Invoke(i) ?? 0, V2?.Invoke(i) ?? 0, M33?.Invoke(i) ?? 0, LeftAxial?.Invoke(i) ?? 0, LeftV2?.Invoke(i) ?? 0);
                // Unlike the moment builder, this Assign takes axial before shear and also stores
                // the left-beam shear resultant.
                ReturningLoads.Assign(i, Description?.Invoke(i) ?? string.Empty, LeftLoad.ResultantAxial, LeftLoad.ResultantV2, LeftLoad.ResultantLeftV2, M33?.Invoke(i) ?? 0, Mmax?.Invoke(i) ?? 0, Mmlt?.Invoke(i) ?? 0);
            }
            return ReturningLoads;
        }

        /// <summary>
        /// Splice overload for moment connections: there is no left beam and no opposite member, so
        /// only the member's own axial, shear and M33 are resolved. M22 is stored as read.
        /// </summary>
        private static MemberDesignLoadsMomentConnectionsBS CreateSupportBeamLoadsForSplices(LoadsCursor LoadsCursor, double BeamAngle,
                                                                             StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33, DoubleDelegate M22)
        {
            if (LoadsCursor.Count == 0) return null;
            // Left angle, both arms and the opposite flag are all zero or false, so only BeamAngle
            // affects the resultants; every caller shown passes 0 for it.
            ResultantLoadsCalculator ResultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, 0, 0, 0, false);
            var returningLoads = new MemberDesignLoadsMomentConnectionsBS(LoadsCursor);
            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                // Shear is 0 whenever V2 is null, as in the flange-plate splices, which supply
                // only axial and moments.
                var Loads = ResultantLoadsCalculator.Calculate(Axial?.Invoke(i) ?? 0, V2?.Invoke(i) ?? 0, M33?.Invoke(i) ?? 0, 0, 0);
                returningLoads.Assign(i, Description?.Invoke(i) ?? string.Empty, Loads.ResultantV2, Loads.ResultantAxial, M33?.Invoke(i) ?? 0, M22?.Invoke(i) ?? 0);
            }
            return returningLoads;
        }
        /// <summary>
        /// Shear-only splice overload, told apart from the moment version by its shorter parameter
        /// list; it stores just axial and shear resultants per row.
        /// </summary>
        private static MemberDesignLoadsShearConnectionsBS CreateSupportBeamLoadsForSplices(LoadsCursor LoadsCursor, double BeamAngle, StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2)
        {
            if (LoadsCursor.Count == 0) return null;
            ResultantLoadsCalculator ResultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, 0, 0, 0, false);
            var returningLoads = new MemberDesignLoadsShearConnectionsBS(LoadsCursor);
            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                // M33 and both left components are forced to 0, so the result depends only on
                // axial, shear and BeamAngle.
                var Loads = ResultantLoadsCalculator.Calculate(Axial?.Invoke(i) ?? 0, V2?.Invoke(i) ?? 0, 0, 0, 0);
                returningLoads.Assign(i, Description?.Invoke(i) ?? string.Empty, Loads.ResultantAxial, Loads.ResultantV2);
            }
            return returningLoads;
        }

        #region General builder methods
        /// <summary>
        /// Shared by the V2M3Ax public overloads, which pass explicit geometry. The left-beam and
        /// column-shear delegates are null, so those inputs are 0 in every combination and only the
        /// right beam's axial, shear and M33 are read.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsBS ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, double rightSlopeAngle, double leftSlopeAngle, double rightMomentArm, double leftMomentArm, bool centeredMembers, bool hasOppositeMember)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, rightSlopeAngle, leftSlopeAngle, rightMomentArm, leftMomentArm, centeredMembers, hasOppositeMember,
                                                              (loadIndex) => sheetLoads.Description[loadIndex], (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), (loadIndex) => sheetLoads.M33[loadIndex].ToDouble(), null, null, null, null);
        }

        /// <summary>
        /// Forwards a V2/axial table to the shear splice builder with a zero angle.
        /// </summary>
        private static MemberDesignLoadsShearConnectionsBS ConvertLoadsV2AxNEW(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads)
        {
            return CreateSupportBeamLoadsForSplices(loadsCursor, 0, (loadIndex) => sheetLoads.Description[loadIndex], (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (loadIndex) => sheetLoads.V2[loadIndex].ToDouble());
        }

        /// <summary>
        /// Passes V2 as null, so the moment splice result carries zero shear and uses only axial,
        /// M33 and M22 from the table.
        /// </summary>
        private static MemberDesignLoadsMomentConnectionsBS ConvertLoadsM3M2Ax(LoadsCursor loadsCursor, LoadsM3M2Ax sheetLoads)
        {
            return CreateSupportBeamLoadsForSplices(loadsCursor, 0, (loadIndex) => sheetLoads.Description[loadIndex],
                                                                    (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    null,
                                                                    (loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                                    (loadIndex) => sheetLoads.M22[loadIndex].ToDouble());
        }

        private static SupportBeamDesignLoadsShearConnectionsBS ConvertLoadsV2AxMmaxMLTNEW(LoadsCursor loadsCursor, LoadsV2AxMmaxMLT sheetLoads, double slopeAngle, bool hasOppositeMember)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle, 0, hasOppositeMember, (loadIndex) => sheetLoads.Description[loadIndex], (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), null, null, null, (loadIndex) => sheetLoads.Mmax[loadIndex].ToDouble(), (loadIndex) => sheetLoads.mLT[loadIndex]);
        }

        /// <summary>
        /// Same as the previous builder except that LeftBeamV2 supplies the left shear, so the
        /// opposite beam's shear reaches ResultantLeftV2.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsBS ConvertLoadsV2AxOpV2MmaxMLTNEW(LoadsCursor loadsCursor, LoadsV2AxOpV2MmaxMLT sheetLoads, double slopeAngle, bool hasOppositeMember)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle, 0, hasOppositeMember, (loadIndex) => sheetLoads.Description[loadIndex], (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), null, null, (loadIndex) => sheetLoads.LeftBeamV2[loadIndex].ToDouble(), (loadIndex) => sheetLoads.Mmax[loadIndex].ToDouble(), (loadIndex) => sheetLoads.mLT[loadIndex]);
        }

        /// <summary>
        /// Fills a cursor with indices 0 to LoadsCount-1 and their descriptions; for example,
        /// LoadsCount 3 adds 0, 1 and 2. A count of 0 or less leaves it empty, and the converters
        /// then return null. LoadDescription is invoked directly here, so it must not be null.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int LoadsCount, StringDelegate LoadDescription)
        {
            LoadsCursor loadsCursor = new LoadsCursor();
            for(int i = 0; i < LoadsCount; i++)
            {
                loadsCursor.Add(i, LoadDescription(i));
            }
            return loadsCursor;
        }
        #endregion

        #region BeamSplice
        /// <summary>
        /// The ClipAngle, SimpleEndPlate and SinglePlate overloads all read only SlopeAngle and
        /// HasOppositeBeam from the joint, so they give the same result for equal values.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsBS ConvertLoadsV2AxMmaxMLT(LoadsCursor loadsCursor, LoadsV2AxMmaxMLT sheetLoads, ClipAngleJoint joint)
        {
            return ConvertLoadsV2AxMmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsBS ConvertLoadsV2AxMmaxMLT(LoadsCursor loadsCursor, LoadsV2AxMmaxMLT sheetLoads, SimpleEndPlateJoint joint)
        {
            return ConvertLoadsV2AxMmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsBS ConvertLoadsV2AxMmaxMLT(LoadsCursor loadsCursor, LoadsV2AxMmaxMLT sheetLoads, SinglePlateJoint joint)
        {
            return ConvertLoadsV2AxMmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// DWJoint supplies DistanceBetweenFlanges as the right moment arm and LeftArm as the left
        /// one. Left-beam shear is null (0), while the column shear is read from ColV2.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsBS ConvertLoadsStifennerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, DWJoint joint)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.DistanceBetweenFlanges, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam,
                                                         (loadIndex) => sheetLoads.Description[loadIndex],
                                                         (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                         null,
                                                         (loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble());
        }
        /// <summary>
        /// Same mapping as the DWJoint overload, except the right arm comes from RightArm instead
        /// of a flange distance.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsBS ConvertLoadsStifennerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, MomentEndPlateJointObsolete joint)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.RightArm, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam,
                                                         (loadIndex) => sheetLoads.Description[loadIndex],
                                                         (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                         null,
                                                         (loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble());
        }
        /// <summary>
        /// The beam splice has no left beam: left angle and left arm are 0, members are treated as
        /// centered, and no opposite member is assumed.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsBS ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, BEPlateBeamSpliceJoint joint)
        {
            return ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, joint.SlopeAngle, 0, joint.DistanceBetweenBeamFlanges, 0, true, false);
        }
        /// <summary>
        /// Unlike the DWJoint stiffener converters, this passes 0 for the left arm, so the left
        /// moment arm does not enter the resultants here.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsBS ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, DWJoint joint)
        {
            return ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.DistanceBetweenFlanges, 0, joint.CenteredBeamMembers, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Right arm is DistanceBetweenBeamFlanges and left arm is LeftArm, with both slopes taken
        /// from the joint.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsBS ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, MomentEndPlateJointObsolete joint)
        {
            return ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.DistanceBetweenBeamFlanges, joint.LeftArm, joint.CenteredBeamMembers,joint.HasOppositeBeam);
        }

        /// <summary>
        /// These three overloads forward SlopeAngle and HasOppositeBeam; the left beam shear comes
        /// from the table's LeftBeamV2 column.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsBS ConvertLoadsV2AxOpV2MmaxMLT(LoadsCursor loadsCursor, LoadsV2AxOpV2MmaxMLT sheetLoads, SinglePlateJoint joint)
        {
            return ConvertLoadsV2AxOpV2MmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsBS ConvertLoadsV2AxOpV2MmaxMLT(LoadsCursor loadsCursor, LoadsV2AxOpV2MmaxMLT sheetLoads, ClipAngleJoint joint)
        {
            return ConvertLoadsV2AxOpV2MmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsBS ConvertLoadsV2AxOpV2MmaxMLT(LoadsCursor loadsCursor, LoadsV2AxOpV2MmaxMLT sheetLoads, SimpleEndPlateJoint joint)
        {
            return ConvertLoadsV2AxOpV2MmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// The M stiffener table supplies no right-beam shear, so V2 is null and resultants use a
        /// shear of 0; left axial, left M3 and column shear are read.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsBS ConvertLoadsStifennerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, DWJoint joint)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.DistanceBetweenFlanges, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam,
                                                         (loadIndex) => sheetLoads.Description[loadIndex],
                                                         (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                         null,
                                                         (loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                         null,
                                                         (loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                         (loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble());
        }
        /// <summary>
        /// Only the right beam's axial and M33 are read; left-beam and column-shear inputs are all
        /// 0, while the joint's left geometry is still passed to the calculators.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsBS ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, DWJoint joint)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.DistanceBetweenFlanges, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam,
                                                         (loadIndex) => sheetLoads.Description[loadIndex],
                                                         (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                         null,
                                                         (loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                         null, null, null, null);
        }
        #endregion
        #region ShearSplices
        /// <summary>
        /// Delegates to the shared V2/axial splice converter with a zero angle.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsBS ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, BSShearPlateJoint joint)
        {
            return ConvertLoadsV2AxNEW(loadsCursor, sheetLoads);
        }
        /// <summary>
        /// Builds directly with the splice builder, reading the CV2Ax table's axial and V2 columns
        /// at a zero angle.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsBS ConvertLoadsCV2Ax(LoadsCursor loadsCursor, LoadsCV2Ax sheetLoads, CSShearPlateJoint joint)
        {
            return CreateSupportBeamLoadsForSplices(loadsCursor, 0, (loadIndex) => sheetLoads.Description[loadIndex],
                                                                    (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    (loadIndex) => sheetLoads.V2[loadIndex].ToDouble());
        }
        #endregion
        #region FullStrengthSplices
        /// <summary>
        /// Delegates to the shared M3/M2/axial converter, which stores zero shear.
        /// </summary>
        public static MemberDesignLoadsMomentConnectionsBS ConvertLoadsM3M2Ax(LoadsCursor loadsCursor, LoadsM3M2Ax sheetLoads, FlangePlateBSJoint joint)
        {
            return ConvertLoadsM3M2Ax(loadsCursor, sheetLoads);
        }
        /// <summary>
        /// Mirrors ConvertLoadsM3M2Ax for the CM3M2Ax table: V2 is null, so shear is 0, and M22 is
        /// stored unchanged.
        /// </summary>
        public static MemberDesignLoadsMomentConnectionsBS ConvertLoadsCM3M2Ax(LoadsCursor loadsCursor, LoadsCM3M2Ax sheetLoads, FlangePlateCSJoint joint)
        {
            return CreateSupportBeamLoadsForSplices(loadsCursor, 0, (loadIndex) => sheetLoads.Description[loadIndex],
                                                                    (loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    null,
                                                                    (loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                                    (loadIndex) => sheetLoads.M22[loadIndex].ToDouble());
        }
        #endregion
    }
}
