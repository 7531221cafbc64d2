using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.Connections;
using ENConnectionDesign.Loads;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace ENConnectionDesign.Builders {
    internal static class ENLoadConversor {
        /// <summary>
        /// Builds shear-connection loads row by row. The moment arms are fixed at 0.0, so the
        /// calculator only resolves the beam forces through the slope angles. Any null delegate
        /// reads as 0.0, and a missing description reads as an empty string, so callers can leave
        /// out columns their load table lacks. An empty cursor yields null instead of an empty load
        /// set.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsEN CreateSupportBeamLoadsForShearConnections(
            LoadsCursor LoadsCursor,
            double BeamAngle, double LeftBeamAngle,
            bool HasOppositeMember,
            StringDelegate Description,
            DoubleDelegate Axial,
            DoubleDelegate V2,
            DoubleDelegate M33,
            DoubleDelegate LeftAxial,
            DoubleDelegate LeftV2,
            DoubleDelegate Mmax,
            DoubleDelegate C1Factor) {
            if (LoadsCursor.Count == 0) {
                return null;
            }

            var resLoadsCalculator =
                new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, 0.0, 0.0, HasOppositeMember);
            var loads = new SupportBeamDesignLoadsShearConnectionsEN(LoadsCursor);
            // Delegates receive the cursor position itself, not LoadsCursor.ID(index), so table
            // row i feeds output slot i.
            for (int index = 0; index < LoadsCursor.Count; index++) {
                // M33 is evaluated twice: once to feed the resultant calculation, and again to
                // store the raw moment unchanged next to the resolved axial and shear values.
                var res = resLoadsCalculator.Calculate(Axial?.Invoke(index) ?? 0.0, V2?.Invoke(index) ?? 0.0, M33?.Invoke(index) ?? 0.0,
                    LeftAxial?.Invoke(index) ?? 0.0, LeftV2?.Invoke(index) ?? 0.0);
                loads.Assign(index, Description?.Invoke(index) ?? string.Empty,
                    res.ResultantAxial, res.ResultantV2, res.ResultantLeftV2, M33?.Invoke(index) ?? 0.0,
                    Mmax?.Invoke(index) ?? 0.0, C1Factor?.Invoke(index) ?? 0.0);
            }

            return loads;
        }

        /// <summary>
        /// Handles the table without opposite-beam shear. M33, LeftAxial and LeftV2 are null and
        /// the left angle is 0.0, so only the right beam's axial and shear are resolved, and the
        /// stored M33 is 0.0. Mmax and mLT pass straight through as the last two values.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsEN ConvertLoadsV2AxMmaxMLTNEW(LoadsCursor loadsCursor, LoadsV2AxMmaxMLT sheetLoads,
            double slopeAngle, bool hasOppositeMember)
            => CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle, 0.0, hasOppositeMember,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                null, null, null,
                loadIndex => sheetLoads.Mmax[loadIndex].ToDouble(),
                loadIndex => sheetLoads.mLT[loadIndex]);

        /// <summary>
        /// Same as the previous wrapper, except the LeftBeamV2 column feeds LeftV2, so the resolved
        /// left-beam shear can be non-zero. The left beam angle stays 0.0, and LeftAxial stays
        /// null.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsEN ConvertLoadsV2AxOpV2MmaxMLTNEW(LoadsCursor loadsCursor, LoadsV2AxOpV2MmaxMLT sheetLoads,
            double slopeAngle, bool hasOppositeMember)
            => CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle, 0.0, hasOppositeMember,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                null, null, loadIndex => sheetLoads.LeftBeamV2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.Mmax[loadIndex].ToDouble(),
                loadIndex => sheetLoads.mLT[loadIndex]);

        /// <summary>
        /// Builds moment-connection loads. For each row, ResultantLoadsCalculator splits the right
        /// and left beam actions into resolved shear, axial and top/bottom flange axials using the
        /// angles and moment arms. ColumnWebResultantLoadsCalculator then combines the four flange
        /// axials with the column shear into the column-web shear stored last. Null delegates read
        /// as 0.0, and an empty cursor returns null.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsEN CreateSupportBeamLoadsForMomentConnections(
            LoadsCursor LoadsCursor,
            double BeamAngle, double LeftBeamAngle,
            double MomentArm, double LeftMomentArm,
            bool IsCenteredMembers, bool HasOppositeMember,
            StringDelegate Description,
            DoubleDelegate Axial,
            DoubleDelegate V2,
            DoubleDelegate M33,
            DoubleDelegate LeftAxial,
            DoubleDelegate LeftV2,
            DoubleDelegate LeftM33,
            DoubleDelegate ColV2) {
            if (LoadsCursor.Count == 0) {
                return null;
            }

            var resLoadsCalculator =
                new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, MomentArm, LeftMomentArm, HasOppositeMember);
            var colLoadsCalculator =
                new ColumnWebResultantLoadsCalculator(MomentArm, LeftMomentArm, HasOppositeMember, IsCenteredMembers);
            var loads = new SupportBeamDesignLoadsMomentConnectionsEN(LoadsCursor);
            // As in the shear builder, delegates are indexed by cursor position rather than by
            // LoadsCursor.ID.
            for (int index = 0; index < LoadsCursor.Count; index++) {
                var res = resLoadsCalculator.Calculate(Axial?.Invoke(index) ?? 0.0, V2?.Invoke(index) ?? 0.0, M33?.Invoke(index) ?? 0.0,
                    LeftAxial?.Invoke(index) ?? 0.0, LeftV2?.Invoke(index) ?? 0.0, LeftM33?.Invoke(index) ?? 0.0);
                // The left flange axials are passed before the right ones. The resulting
                // column-web shear resV2 is the only value taken from this call.
                colLoadsCalculator.Calculate(res.ResultantLeftTopAxial, res.ResultantTopAxial,
                    res.ResultantLeftBottomAxial, res.ResultantBottomAxial, ColV2?.Invoke(index) ?? 0.0,
                    out var resV2, out var resAxial);
                // Both M33 and LeftM33 are stored raw, while shear, axial and the four flange
                // axials come from the resolved result.
                loads.Assign(index, Description?.Invoke(index) ?? string.Empty,
                    res.ResultantV2, res.ResultantAxial,
                    M33?.Invoke(index) ?? 0.0, LeftM33?.Invoke(index) ?? 0.0,
                    res.ResultantTopAxial, res.ResultantBottomAxial, res.ResultantLeftTopAxial,
                    res.ResultantLeftBottomAxial, resV2);
            }

            return loads;
        }

        /// <summary>
        /// Feeds only right-beam Axial, V2 and M33. Every left-beam delegate and ColV2 are null, so
        /// left-side actions and column shear enter the calculation as zero. The geometry comes
        /// from the caller.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsEN ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads,
            double rightSlopeAngle, double leftSlopeAngle, double rightMomentArm, double leftMomentArm,
            bool centeredMembers, bool hasOppositeMember)
            => CreateSupportBeamLoadsForMomentConnections(loadsCursor, rightSlopeAngle, leftSlopeAngle,
                rightMomentArm, leftMomentArm,
                centeredMembers, hasOppositeMember, 
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                null, null, null, null);

        /// <summary>
        /// Public so external callers can supply descriptions to CreateLoadCursor; the numeric
        /// delegate below stays private to the builders.
        /// </summary>
        public delegate string StringDelegate(int LoadIndex);
        private delegate double DoubleDelegate(int LoadIndex);

        /// <summary>
        /// Registers one cursor entry per load, adding ids 0 through LoadsCount−1 in order, each
        /// with its description. A count of zero or less leaves the cursor empty, which makes the
        /// null-returning builders above return null.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int LoadsCount, StringDelegate LoadDescription)
        {
            var res = new LoadsCursor();
            for (int nLoad = 0; nLoad < LoadsCount; nLoad++)
                res.Add(nLoad, LoadDescription(nLoad));
            return res;
        }

        /// <summary>
        /// These six overloads only differ in the joint type. Each forwards SlopeAngle and
        /// HasOppositeBeam, so any joint exposing those two members maps the same way.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsEN ConvertLoadsV2AxMmaxMLT(LoadsCursor loadsCursor, LoadsV2AxMmaxMLT sheetLoads, SimpleEndPlateJoint joint)
            => ConvertLoadsV2AxMmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);

        public static SupportBeamDesignLoadsShearConnectionsEN ConvertLoadsV2AxMmaxMLT(LoadsCursor loadsCursor, LoadsV2AxMmaxMLT sheetLoads, SinglePlateJoint joint)
            => ConvertLoadsV2AxMmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        
        public static SupportBeamDesignLoadsShearConnectionsEN ConvertLoadsV2AxMmaxMLT(LoadsCursor loadsCursor, LoadsV2AxMmaxMLT sheetLoads, ClipAngleJoint joint)
            => ConvertLoadsV2AxMmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        
        public static SupportBeamDesignLoadsShearConnectionsEN ConvertLoadsV2AxOpV2MmaxMLT(LoadsCursor loadsCursor, LoadsV2AxOpV2MmaxMLT sheetLoads, SimpleEndPlateJoint joint)
            => ConvertLoadsV2AxOpV2MmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        
        public static SupportBeamDesignLoadsShearConnectionsEN ConvertLoadsV2AxOpV2MmaxMLT(LoadsCursor loadsCursor, LoadsV2AxOpV2MmaxMLT sheetLoads, SinglePlateJoint joint)
            => ConvertLoadsV2AxOpV2MmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        
        public static SupportBeamDesignLoadsShearConnectionsEN ConvertLoadsV2AxOpV2MmaxMLT(LoadsCursor loadsCursor, LoadsV2AxOpV2MmaxMLT sheetLoads, ClipAngleJoint joint)
            => ConvertLoadsV2AxOpV2MmaxMLTNEW(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        
        /// <summary>
        /// Copies each row's description and axial force by cursor position, with no resolution.
        /// Unlike the builders above, an empty cursor gives an empty object rather than null.
        /// </summary>
        public static ColumnSpliceDesignLoadsTensionConnectionsEN ConvertLoadsCAx(LoadsCursor loadsCursor, LoadsCAx loads, EndPlateCSJoint joint) {
            var loadsEN = new ColumnSpliceDesignLoadsTensionConnectionsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++)
                loadsEN.Assign(index, loads.Description[index], loads.Axial[index].ToDouble());
            return loadsEN;
        }

        /// <summary>
        /// Copies axial, V2 and M33 unchanged per position. The joint argument does not affect the
        /// result, so this and the next method produce identical output for the same inputs.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsEN ConvertLoadsLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsSerV2M3Ax loads, BSShearPlateJoint joint) {
            var loadsEN = new MemberDesignLoadsShearConnectionsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++)
                loadsEN.Assign(index, loads.Description[index], loads.Axial[index].ToDouble(), loads.V2[index].ToDouble(), loads.M33[index].ToDouble());
            return loadsEN;
        }
        
        public static MemberDesignLoadsShearConnectionsEN ConvertLoadsLoadsSerV2M3Ax(LoadsCursor loadsCursor, LoadsSerV2M3Ax loads, BSShearPlateJoint joint) {
            var loadsEN = new MemberDesignLoadsShearConnectionsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++)
                loadsEN.Assign(index, loads.Description[index], loads.Axial[index].ToDouble(), 
                    loads.V2[index].ToDouble(), loads.M33[index].ToDouble());
            return loadsEN;
        }

        /// <summary>
        /// Same direct copy of axial, V2 and M33 for column-splice shear plates, again indexed by
        /// cursor position.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsEN ConvertLoadsLoadsSerCV2M3Ax(LoadsCursor loadsCursor, LoadsSerCV2M3Ax loads, CSShearPlateJoint joint) {
            var loadsEN = new MemberDesignLoadsShearConnectionsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++)
                loadsEN.Assign(index, loads.Description[index], loads.Axial[index].ToDouble(), loads.V2[index].ToDouble(), loads.M33[index].ToDouble());
            return loadsEN;
        }

        /// <summary>
        /// Copies axial, major-axis M33 and minor-axis M22 unchanged. The order in Assign is axial,
        /// M33, M22, which differs from the table's name order.
        /// </summary>
        public static MemberDesignLoadsMomentConnectionsEN ConvertLoadsLoadsSerM3M2Ax(LoadsCursor loadsCursor, LoadsSerM3M2Ax loads, FlangePlateBSJoint joint) {
            var loadsEN = new MemberDesignLoadsMomentConnectionsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++)
                loadsEN.Assign(index, loads.Description[index], loads.Axial[index].ToDouble(), loads.M33[index].ToDouble(), loads.M22[index].ToDouble());
            return loadsEN;
        }
        
        public static MemberDesignLoadsMomentConnectionsEN ConvertLoadsLoadsSerCM3M2Ax(LoadsCursor loadsCursor, LoadsSerCM3M2Ax loads, FlangePlateCSJoint joint) {
            var loadsEN = new MemberDesignLoadsMomentConnectionsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++)
                loadsEN.Assign(index, loads.Description[index], loads.Axial[index].ToDouble(), loads.M33[index].ToDouble(), loads.M22[index].ToDouble());
            return loadsEN;
        }

        /// <summary>
        /// Stores only axial and V2 per position, with no moment term.
        /// </summary>
        public static MemberDesignLoadsSimpleShearConnectionsEN ConvertLoadsCV2Ax(LoadsCursor loadsCursor, LoadsCV2Ax loads, ColumnWebCleatAngleSpliceJoint joint) {
            var loadsEN = new MemberDesignLoadsSimpleShearConnectionsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++)
                loadsEN.Assign(index, loads.Description[index], loads.Axial[index].ToDouble(), loads.V2[index].ToDouble());
            return loadsEN;
        }
        
        /// <summary>
        /// Full beam/column moment case. The right beam gives axial, V2 and M33; the left beam
        /// gives axial and M3; the column gives V2. Left-beam shear is null and so read as zero.
        /// The joint supplies both slope angles, right and left arms, centering and the
        /// opposite-beam flag.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsEN ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, BoltedEndPlateJoint joint)
            => CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.RightArm, joint.LeftArm,
                joint.CenteredBeamMembers, joint.HasOppositeBeam, 
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(), 
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                null,
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble());
        
        /// <summary>
        /// A beam splice is treated as one beam with no opposite member. The moment arm is the
        /// distance between beam flanges, the left angle and left arm are 0.0, and the members are
        /// forced to centered.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsEN ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, BEPlateBeamSpliceJoint joint)
            => ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, joint.SlopeAngle, 0.0, joint.DistanceBetweenBeamFlanges, 0.0, true, false);

        /// <summary>
        /// Despite the moment-style table, this overload stores axial, V2 and M33 as plain member
        /// shear-connection loads, copied by cursor position without resolution.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsEN ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, EndPlateBSJoint joint) {
            var loadsEN = new MemberDesignLoadsShearConnectionsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++)
                loadsEN.Assign(index, sheetLoads.Description[index], sheetLoads.Axial[index].ToDouble(), 
                    sheetLoads.V2[index].ToDouble(), sheetLoads.M33[index].ToDouble());
            return loadsEN;
        }

        /// <summary>
        /// Uses DistanceBetweenFlanges as the right moment arm. V2 is null, so resolved shear only
        /// comes from the axial force through the slope angle. Every left-side delegate and ColV2
        /// are also null.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsEN ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, DWJoint joint)
            => CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, 
                joint.DistanceBetweenFlanges, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam, 
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                null,
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(), 
                null, null, null, null);

        /// <summary>
        /// Same mapping as the BoltedEndPlateJoint stiffener overload, except the right moment arm
        /// is the joint's DistanceBetweenFlanges instead of RightArm.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsEN ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, DWJoint joint)
            => CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, 
                joint.DistanceBetweenFlanges, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam, 
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(), 
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                null,
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble());
        
        /// <summary>
        /// Passes 0.0 as the left moment arm rather than joint.LeftArm. With this table's null
        /// left-side delegates, the left arm then has no left moment to act on.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsEN ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, DWJoint joint)
            => ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, joint.SlopeAngle, 
                joint.LeftBeamSlopeAngle, joint.DistanceBetweenFlanges, 0.0, 
                joint.CenteredBeamMembers, joint.HasOppositeBeam);

        /// <summary>
        /// Like the stiffener E mapping for this joint, but V2 is null, so the right beam
        /// contributes no direct shear while left-beam axial and moment and column shear are still
        /// used.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsEN ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, DWJoint joint)
            => CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle,
                joint.DistanceBetweenFlanges, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam, 
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                null,
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(), 
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                null,
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble());
        
        /// <summary>
        /// First of the converters that read table rows through loadsCursor.ID(index), while
        /// writing output by position. A cursor can therefore pick and reorder rows, and position i
        /// receives the row whose id sits at i.
        /// </summary>
        public static ColumnBaseDesignLoadsEN ConvertLoadsAxv2V3M2M3(LoadsCursor loadsCursor, LoadsAxV2V3M2M3 sheetLoads) {
            var columnBaseLoads = new ColumnBaseDesignLoadsEN(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++) {
                var ordinal = loadsCursor.ID(index);
                columnBaseLoads.Assign(index, sheetLoads.Description[ordinal], sheetLoads.ColAxial[ordinal].ToDouble(),
                    sheetLoads.ColV2[ordinal].ToDouble(), sheetLoads.ColV3[ordinal].ToDouble(), 
                    sheetLoads.ColM22[ordinal].ToDouble(), sheetLoads.ColM33[ordinal].ToDouble());
            }
            return columnBaseLoads;
        }
        
        /// <summary>
        /// Fills a design-load object the caller owns instead of creating one. Each slot gets
        /// right-beam, left-beam, column and four brace actions copied unchanged, and the row's
        /// numeric LoadType is cast to DesignLoadType.
        /// </summary>
        public static void FillLoadsCBB(LoadsCursor loadsCursor, LoadsCBB sheetLoads, GussetCBBDesignLoadsEN designLoads) {
            for (int index = 0; index < loadsCursor.Count; index++) {
                var ordinal = loadsCursor.ID(index);
                designLoads.Assign(index, sheetLoads.Description[ordinal], 
                    sheetLoads.Axial[ordinal].ToDouble(),
                    sheetLoads.V2[ordinal].ToDouble(),
                    sheetLoads.M33[ordinal].ToDouble(),
                    sheetLoads.LeftBeamAxial[ordinal].ToDouble(),
                    sheetLoads.LeftBeamV2[ordinal].ToDouble(),
                    sheetLoads.LeftBeamM3[ordinal].ToDouble(),
                    sheetLoads.ColAxial[ordinal].ToDouble(),
                    sheetLoads.ColV2[ordinal].ToDouble(),
                    sheetLoads.Brace1Axial[ordinal].ToDouble(),
                    sheetLoads.Brace2Axial[ordinal].ToDouble(),
                    sheetLoads.Brace3Axial[ordinal].ToDouble(),
                    sheetLoads.Brace4Axial[ordinal].ToDouble(),
                    (DesignLoadType) sheetLoads.LoadType[ordinal]);
            }
        }

        /// <summary>
        /// An empty cursor returns null before any allocation. Otherwise each cursor row becomes
        /// one weld-group load with three forces and three moments.
        /// </summary>
        public static WeldGroupDesignLoads ConvertWeldGroupLoads(LoadsCursor loadsCursor, WeldGroupLoad loads, WeldGroupJoint joint) {
            if (loadsCursor.Count == 0) {
                return null;
            }
            var loadsEN = new WeldGroupDesignLoads(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++) {
                // Fy is the only component whose sign is flipped; for example a table Fy of 5 is
                // stored as −5, while Fx, Fz and all moments keep their sign.
                var ordinal = loadsCursor.ID(index);
                loadsEN.Assign(index, loads.Description[ordinal], 
                    loads.Fx[ordinal].ToDouble(), 
                    -loads.Fy[ordinal].ToDouble(), 
                    loads.Fz[ordinal].ToDouble(),
                    loads.Mx[ordinal].ToDouble(), 
                    loads.My[ordinal].ToDouble(), 
                    loads.Mz[ordinal].ToDouble());
            }
            return loadsEN;
        }

        /// <summary>
        /// Copies the two eccentricities, the two shear components Vv and Vh, and the force F per
        /// cursor row. An empty cursor gives an empty object.
        /// </summary>
        public static GroupDesignLoad ConvertLoadsGroup(LoadsCursor loadsCursor, BoltGroupLoad sheetLoads) {
            var loadsEN = new GroupDesignLoad(loadsCursor);
            for (int index = 0; index < loadsCursor.Count; index++) {
                var ordinal = loadsCursor.ID(index);
                loadsEN.Assign(index, 
                    sheetLoads.Description[ordinal], 
                    sheetLoads.EccentricityX[ordinal].ToDouble(), 
                    sheetLoads.EccentricityZ[ordinal].ToDouble(), 
                    sheetLoads.Vv[ordinal].ToDouble(), 
                    sheetLoads.Vh[ordinal].ToDouble(), 
                    sheetLoads.F[ordinal].ToDouble());
            }
            return loadsEN;
        }

        /// <summary>
        /// Angles are in degrees and converted with MathEx. Since 1/sin a + 1/tan a equals
        /// cot(a/2), theta is atan((d2/d1)·cot(a/2)), and alpha makes theta, alpha and the member
        /// angle sum to 180°. For example a = 90° and d1 = d2 give cot 45° = 1, so theta = 45° and
        /// alpha = 45°. Both are worked out once because they don't change between rows.
        /// </summary>
        public static MomentConnectionsMitredLoadsEN ConvertLoadsMitredKneeHSS(LoadsCursor loadsCursor, LoadsHSSMitredKnee sheetLoads, double AngleBetweenMembers, double d1, double d2, bool beamRotated)
        {
            var loadsEN = new MomentConnectionsMitredLoadsEN(loadsCursor);
            

            double angleBetweenMembers = AngleBetweenMembers;
            double theta = MathEx.RadToDeg(Math.Atan(d2 / d1 * (1.0 / Math.Sin(MathEx.DegToRad(angleBetweenMembers)) + 1.0 / Math.Tan(MathEx.DegToRad(angleBetweenMembers)))));
            double alpha = 180.0 - theta - angleBetweenMembers;

            double cosTheta = Math.Cos(MathEx.DegToRad(theta));
            double sinTheta = Math.Sin(MathEx.DegToRad(theta));
            double cosAlpha = Math.Cos(MathEx.DegToRad(alpha));
            double sinAlpha = Math.Sin(MathEx.DegToRad(alpha));
        
            for (int index = 0; index < loadsCursor.Count; index++) 
            {
                var ordinal = loadsCursor.ID(index);
                double ColAxial = sheetLoads.ColAxial[ordinal].ToDouble();
                double ColV2 = sheetLoads.ColV2[ordinal].ToDouble();
                double ColM33 = sheetLoads.ColM33[ordinal].ToDouble();
                double BeamAxial = sheetLoads.Axial[ordinal].ToDouble();
                double BeamV2 = sheetLoads.V2[ordinal].ToDouble();
                double BeamM33 = sheetLoads.M33[ordinal].ToDouble();

                // Column weld forces are the magnitudes of ColAxial and ColV2 projected onto axes
                // turned by theta. With theta = 45°, ColAxial = 10 and ColV2 = 0, both become
                // |±10·0.707| ≈ 7.07.
                double leftWeldMaxForce = Math.Abs(-ColV2 * sinTheta + ColAxial * cosTheta);
                double rightWeldMaxForce = Math.Abs(-ColV2 * cosTheta - ColAxial * sinTheta);
                // Beam weld forces project BeamAxial and BeamV2 onto axes turned by alpha instead.
                // Taking Math.Abs means only magnitudes reach the design loads, whatever the sign
                // of the input.
                double leftBeamTensileWeldMaxForce = Math.Abs(-BeamV2 * sinAlpha + BeamAxial * cosAlpha);
                double leftBeamCompressiveWeldMaxForce = Math.Abs(BeamV2 * cosAlpha + BeamAxial * sinAlpha);

                // A rotated beam flips the sign of the shear term in both projections. For
                // example, BeamAxial = 0 and BeamV2 = 10 at alpha = 45° gives 7.07 for both forces
                // either way, but when both inputs are non-zero the results change.
                if (beamRotated) {
                    leftBeamTensileWeldMaxForce = Math.Abs(BeamV2 * sinAlpha + BeamAxial * cosAlpha);
                    leftBeamCompressiveWeldMaxForce = Math.Abs(-BeamV2 * cosAlpha + BeamAxial * sinAlpha);
                }

                // Raw beam and column actions are stored next to the four derived weld forces. The
                // beam set comes first, then the column set.
                loadsEN.Assign(index, sheetLoads.Description[ordinal],
                                BeamAxial,
                                BeamV2,
                                BeamM33,
                                leftBeamTensileWeldMaxForce,
                                leftBeamCompressiveWeldMaxForce,
                                ColAxial,
                                ColV2,
                                ColM33,
                                leftWeldMaxForce,
                                rightWeldMaxForce);
            }
            return loadsEN;
        }

        /// <summary>
        /// Fills a caller-owned object. Chord axial, shear and moment are each stored as right
        /// minus left; for example right axial 120 and left 100 give 20. The six branch axials are
        /// copied unchanged, and LoadType is cast to DesignLoadType.
        /// </summary>
        public static void FillLoadsTrussGussetChordBranches(LoadsCursor loadsCursor, LoadsTGB sheetLoads, TrussGussetChordBranchesDesignLoadsEN designLoads) {
            for (int index = 0; index < loadsCursor.Count; index++) {
                var ordinal = loadsCursor.ID(index);
                designLoads.Assign(index, sheetLoads.Description[ordinal], 
                    sheetLoads.RightChordAxial[ordinal].ToDouble() - sheetLoads.LeftChordAxial[ordinal].ToDouble(),
                    sheetLoads.RightChordShear[ordinal].ToDouble() - sheetLoads.LeftChordShear[ordinal].ToDouble(),
                    sheetLoads.RightChordMoment[ordinal].ToDouble() - sheetLoads.LeftChordMoment[ordinal].ToDouble(),
                    sheetLoads.Branch1Axial[ordinal].ToDouble(),
                    sheetLoads.Branch2Axial[ordinal].ToDouble(),
                    sheetLoads.Branch3Axial[ordinal].ToDouble(),
                    sheetLoads.Branch4Axial[ordinal].ToDouble(),
                    sheetLoads.Branch5Axial[ordinal].ToDouble(),
                    sheetLoads.Branch6Axial[ordinal].ToDouble(), (DesignLoadType) sheetLoads.LoadType[ordinal]);
            }
        }
        
        /// <summary>
        /// Feeds the column-cap builder with the joint's moment arm. The V22 column supplies the
        /// shear.
        /// </summary>
        public static ColumnCapDesignLoadsEN ConvertLoadsCM3CV2CAx(LoadsCursor loadsCursor, LoadsCM3CV2CAx sheetLoads, CapPlateJoint joint)
            => CreateLoadsForColumnCapMomentConnections(loadsCursor, joint.MomentArm, 
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V22[loadIndex].ToDouble(),
                LoadIndex => sheetLoads.M33[LoadIndex].ToDouble());

        /// <summary>
        /// Resolves cap loads with zero slope angles, no left arm and no opposite member. Unlike
        /// the beam builders, delegates receive the cursor's row ID, and Description is invoked
        /// without a null check. An empty cursor returns null.
        /// </summary>
        private static ColumnCapDesignLoadsEN CreateLoadsForColumnCapMomentConnections(
            LoadsCursor LoadsCursor,
            double MomentArm, 
            StringDelegate Description,
            DoubleDelegate Axial,
            DoubleDelegate V2,
            DoubleDelegate M33)
        {
            if (LoadsCursor.Count == 0)
                return null;
            ResultantLoadsCalculator resLoadsCalculator = new ResultantLoadsCalculator(0.0, 0.0, MomentArm, 0.0, false);
            ColumnCapDesignLoadsEN cdLoads = new ColumnCapDesignLoadsEN(LoadsCursor);
            for (int nLoad = 0; nLoad < LoadsCursor.Count; nLoad++) {
                int nRow = LoadsCursor.ID(nLoad);
                // Left-side axial and shear are fixed at 0.0, so only this member's axial, shear
                // and moment are resolved through MomentArm.
                ResultantLoad res = resLoadsCalculator.Calculate(
                    Axial?.Invoke(nRow) ?? 0.0, 
                    V2?.Invoke(nRow) ?? 0.0, 
                    M33?.Invoke(nRow) ?? 0.0, 0.0, 0.0);
                // Takes the larger of the top and bottom resolved axial as the governing tension;
                // for example top 30 and bottom −10 give 30.
                double tmax = Math.Max(res.ResultantTopAxial, res.ResultantBottomAxial);
                // The load type is DesignLoadType's default value, because no load type reaches
                // this builder.
                cdLoads.Assign(nLoad, 
                    Description(nRow), 
                    res.ResultantV2, 
                    M33?.Invoke(nRow) ?? 0.0, 
                    res.ResultantAxial, 
                    tmax, default(DesignLoadType));
            }
            return cdLoads;
        }
    }
}
