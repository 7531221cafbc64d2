/*
 * Turns per-load-case rows from the sheet load tables (the Connections.* types) into the NZS
 * design-load objects used by each joint type. Every converter walks a LoadsCursor: position i
 * runs from zero to Count, loadsCursor.ID(i) gives the sheet row to read, and the derived forces
 * are stored with Assign at position i. Shear and moment converters for support beams build one
 * ResultantLoadsCalculator per call and read each load component through delegates, where a null
 * delegate means the component is absent. CalculateForces splits a member moment into a flange
 * force couple, and the GetMinimum helpers raise column-base loads to fixed fractions of section
 * capacities. The class is static and holds no state, so calls may come in any order.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design;

namespace NZSConnectionDesign.Builders
{
    /// <summary>
    /// Stateless static helper: each public method builds and returns a fresh design-load object,
    /// or fills one passed in, from a sheet load table and joint data.
    /// </summary>
    internal static class NZSLoadConversor
    {

        /// <summary>
        /// Raises a moment to at least half the capacity Ms and keeps the sign of M. Example: M =
        /// -20, Ms = 100 gives max(20, 50) = 50, returned as -50.
        /// </summary>
        private static double GetMinimumMoment(double M, double Ms)
        {
            // The comparison uses the magnitude, so a large negative moment is kept as it is and
            // only its size is tested against 0.5 * Ms.
            double mintakenMoment = MathEx.Max(Math.Abs(M), 0.5 * Ms);
            // Math.Sign is zero only for a zero moment; that case returns the positive minimum
            // instead of multiplying it away to zero.
            if (Math.Sign(M) != 0)
                return Math.Sign(M) * mintakenMoment;
            else
                return mintakenMoment;
        }
        /// <summary>
        /// Raises a shear to at least 15% of capacity Vs and keeps the sign of V. Example: V = 10,
        /// Vs = 200 gives max(10, 30) = 30.
        /// </summary>
        private static double GetMinimumShear(double V, double Vs)
        {
            // The magnitude of V is compared against 0.15 * Vs; the sign is put back below.
            double mintakenShear = MathEx.Max(Math.Abs(V), 0.15 * Vs);
            if (Math.Sign(V) != 0)
                return Math.Sign(V) * mintakenShear;
            else
                return mintakenShear;
        }

        /// <summary>
        /// Raises an axial force to at least 30% of the relevant capacity: Nt when N is positive
        /// (tension), Ns otherwise. The sign of N is kept. Example: N = -40, Ns = 500 gives max(40,
        /// 150) = 150, returned as -150.
        /// </summary>
        private static double GetMinimumAxialTension(double N, double Nt, double Ns)
        {
            double NCap = 0;
            // Only values that MathEx.IsGreaterThan treats as above zero use Nt. Zero and negative
            // values use Ns, so a zero axial returns +0.3 * Ns.
            if (MathEx.IsGreaterThan(N, MathEx.ZERO))
                NCap = Nt;
            else
                NCap = Ns;

            // With N = 80 and Nt = 400, the minimum is 0.3 * 400 = 120, so 120 replaces the
            // smaller input.
            double mintakenAxial = MathEx.Max(Math.Abs(N), 0.3 * NCap);
            if (Math.Sign(N) != 0)
                return Math.Sign(N) * mintakenAxial;
            else
                return mintakenAxial;
        }

        #region Shear Loads

        /// <summary>
        /// Shared core of every shear-connection converter. It resolves axial, V2 and opposite-beam
        /// V2 through a ResultantLoadsCalculator set to the beam angle with zero moment arms.
        /// Returns null when the cursor is empty, so callers must handle a null result.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsNZS CreateSupportBeamLoadsForShearConnections(LoadsCursor loadsCursor,
            double beamAngle, StringDelegate description, DoubleDelegate axial, DoubleDelegate V2, DoubleDelegate leftV2, LoadTypeDelegate loadType, bool hasOppositeMember)
        {
            // An empty cursor gives null rather than an empty design-load object.
            if (loadsCursor.Count == 0)
                return null;

            // The left angle and both moment arms are zero because shear connections carry no
            // moment here; only the beam angle and the opposite-member flag affect the resultants.
            ResultantLoadsCalculator resLoads = new ResultantLoadsCalculator(beamAngle, 0, 0, 0, hasOppositeMember);
            SupportBeamDesignLoadsShearConnectionsNZS designLoads = new SupportBeamDesignLoadsShearConnectionsNZS(loadsCursor);

            // Position i indexes the design-load object, while loadIndex, taken from the cursor,
            // indexes the sheet columns; the two can differ when the cursor is a subset.
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                // Null axial, V2 or left-V2 delegates feed zero into the calculator. The two zero
                // arguments fill the moment and left-axial slots.
                var res = resLoads.Calculate(axial == null ? 0 : axial(loadIndex), V2 == null ? 0 : V2(loadIndex),
                    0, 0, leftV2 == null ? 0 : leftV2(loadIndex));
                // The description and loadType delegates are called without a null check, so every
                // caller must supply both.
                designLoads.Assign(i, description(loadIndex),
                    res.ResultantV2,
                    res.ResultantAxial,
                    res.ResultantLeftV2,
                    loadType(loadIndex));
            }
            return designLoads;
        }
        /// <summary>
        /// Adapts a sheet table holding axial and V2 columns to the shared shear core. The load
        /// type is cast directly from the sheet's LoadType column.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2Ax(LoadsCursor loadsCursor, Connections.LoadsV2Ax sheetLoads, bool isMomentConnection, double slopeAngle, bool hasOppositeMember)
        {
            //for moment connections, the axial load will be sent to the column and free to be transferred through this connection
            DoubleDelegate Axial = delegate (int loadIndex)
            {
                return isMomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble();
            };
            // No left-beam V2 delegate is passed, so the opposite-beam shear always enters the
            // calculator as zero, even when hasOppositeMember is true.
            return NZSLoadConversor.CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle,
               delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; }, Axial,
                delegate (int loadIndex) { return sheetLoads.V2[loadIndex].ToDouble(); },
                null,
                delegate (int LoadIndex) { return (DesignLoadType)sheetLoads.LoadType[LoadIndex]; }
                , hasOppositeMember);
        }
        /// <summary>
        /// Same as the axial-plus-V2 adapter, but also reads the opposite beam's V2 from the
        /// LeftBeamV2 column.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2AxOppV2(LoadsCursor loadsCursor, Connections.LoadsV2AxOpV2 sheetLoads, bool isMomentConnection, double slopeAngle, bool hasOppositeMember)
        {
            // As in the single-beam adapter, a moment connection sends zero axial so that the
            // axial load does not pass through this shear connection.
            DoubleDelegate Axial = delegate (int loadIndex)
            {
                return isMomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble();
            };
            return NZSLoadConversor.CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle,
               delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
               Axial,
                delegate (int loadIndex) { return sheetLoads.V2[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return sheetLoads.LeftBeamV2[loadIndex].ToDouble(); },
                delegate (int LoadIndex) { return (DesignLoadType)sheetLoads.LoadType[LoadIndex]; }
                , hasOppositeMember);
        }

        #endregion
        #region Member Design Loads for moment connection

        /// <summary>
        /// Splits a moment Mx into equal and opposite forces over the lever arm `separation`, then
        /// projects each force plus half the axial and half the shear onto the flange direction.
        /// Example: Mx = 100, separation = 0.5, Nx = 10, Vx = 5, theta = 0 gives Nx_tm = -200,
        /// Nx_cm = 200, Nx_ft = -195 and Nx_fc = 205.
        /// </summary>
        private static void CalculateForces(bool hasMember, double Nx, double Vx, double Mx,
            double cosTheta, double sinTheta, double separation,
            out double Nx_tm, out double Nx_cm, out double Nx_ft, out double Nx_fc)
        {
            // All outputs start at zero, so a member that is absent (hasMember false) contributes
            // nothing to later sums such as the column shear.
            Nx_tm = 0;
            Nx_cm = 0;
            Nx_ft = 0;
            Nx_fc = 0;
            if (!hasMember)
                return;
            // A separation of zero divides by zero; callers pass an arm times cos(theta), which
            // they must keep nonzero.
            Nx_tm = -Mx / separation;
            Nx_cm = -Nx_tm;
            // Half of Nx and half of Vx go to each flange. The cos and sin terms resolve them
            // along the sloped flange direction.
            Nx_ft = Nx_tm * cosTheta + 0.5 * Nx * cosTheta + 0.5 * Vx * sinTheta;
            Nx_fc = Nx_cm * cosTheta + 0.5 * Nx * cosTheta + 0.5 * Vx * sinTheta;

        }

        #region End plate
        /// <summary>
        /// End-plate moment connection: for every load case it resolves the main-beam forces by its
        /// slope, derives the flange forces on both sides, and computes the column shear.
        /// </summary>
        public static MemberDesignMomentConnectionLoadsNZS ConvertLoadsStiffenerE(LoadsCursor loadsCursor, Connections.LoadsStiffenerE sheetLoads, BoltedEndPlateJoint joint)
        {
            MemberDesignMomentConnectionLoadsNZS designLoads = new MemberDesignMomentConnectionLoadsNZS(loadsCursor);

            // The slope angles are in degrees, as CosDeg and SinDeg take; the left beam has its
            // own angle, which is used only to scale the left lever arm.
            double cosTheta = MathEx.CosDeg(joint.SlopeAngle);
            double sinTheta = MathEx.SinDeg(joint.SlopeAngle);
            double cosThetaLeft = MathEx.CosDeg(joint.LeftBeamSlopeAngle);
            double sinThetaLeft = MathEx.SinDeg(joint.LeftBeamSlopeAngle);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                double Nx = sheetLoads.Nx[loadIndex].ToDouble();
                double Vx = sheetLoads.Vx[loadIndex].ToDouble();
                double Mx = sheetLoads.Mx[loadIndex].ToDouble();
                // Left-beam columns are read only when an opposite beam exists; otherwise they are
                // zero and the left CalculateForces call returns zeros.
                double LeftNx = joint.HasOppositeBeam ? sheetLoads.LeftNx[loadIndex].ToDouble() : 0;
                double LeftVx = joint.HasOppositeBeam ? sheetLoads.LeftVx[loadIndex].ToDouble() : 0;
                double LeftMx = joint.HasOppositeBeam ? sheetLoads.LeftMx[loadIndex].ToDouble() : 0;
                // Vx_s is the column-side shear that is subtracted when the column shear Colum_V13
                // is formed below.
                double Vc_s = sheetLoads.Vx_s[loadIndex].ToDouble();

                // Rotates the (Nx, Vx) pair by theta into two components. At theta = 0 the
                // out-of-plane value is Nx and the in-plane value is Vx; at 90 degrees they become
                // Vx and -Nx.
                double PhiMcOutOfPlane = Nx * cosTheta + Vx * sinTheta;
                double PhiMcInPlane = -Nx * sinTheta + Vx * cosTheta;

                double Nx_tm; double Nx_cm; double Nx_ft; double Nx_fc;
                // The lever arm is RightArm projected by cos(theta); the main beam is always
                // treated as present.
                CalculateForces(true, Nx, Vx, Mx, cosTheta, sinTheta, joint.RightArm * cosTheta, out Nx_tm, out Nx_cm, out Nx_ft, out Nx_fc);

                double Nx_tmLeft; double Nx_cmLeft; double Nx_ftLeft; double Nx_fcLeft;
                // The left forces use the right beam's cos and sin for the projections but the
                // left beam's cos for the lever arm.
                CalculateForces(joint.HasOppositeBeam, LeftNx, LeftVx, LeftMx, cosTheta, sinTheta, joint.LeftArm * cosThetaLeft, out Nx_tmLeft, out Nx_cmLeft, out Nx_ftLeft, out Nx_fcLeft);


                // Top and bottom shear components are the same value: the full Vx resolved by
                // cos(theta).
                double C3_BotShearX = Vx * cosTheta;
                double C3_TopShearX = Vx * cosTheta;
                double C3_AxialX = 0.5 * Nx * cosTheta + 0.5 * Vx * sinTheta;

                // The column shear balances the right compression-flange force against the left
                // one and the column shear Vx_s. Example: Nx_fc = 205, Nx_fcLeft = 150, Vc_s = 20
                // gives 35.
                double Colum_V13 = Nx_fc - Nx_fcLeft - Vc_s;


                // The order of arguments is fixed by Assign: description, the two resolved
                // components, Mx, the two flange forces, two zero slots, the two shears,
                // C3_AxialX, then the column shear.
                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                     PhiMcOutOfPlane, PhiMcInPlane, Mx,
                     Nx_ft,
                     Nx_fc,
                    0,
                    0,
                      C3_BotShearX,
                       C3_TopShearX,
                        C3_AxialX,
                        Colum_V13
                    );

            }
            return designLoads;
        }

        #endregion
        #region Mitred Knee

        /// <summary>
        /// Mitred knee: only the rotated pair and Mx are stored for each case. No flange couple or
        /// column shear is derived.
        /// </summary>
        public static MemberDesignMomentConnectionLoadsNZS ConvertLoadsMitredKnee(LoadsCursor loadsCursor, Connections.LoadsMitredKnee sheetLoads, double slopeAngle)
        {

            // The object is built as MomentEndPlateLoadsNZS, whose shorter Assign takes only three
            // forces, and is returned as MemberDesignMomentConnectionLoadsNZS.
            MomentEndPlateLoadsNZS designLoads = new MomentEndPlateLoadsNZS(loadsCursor);
            double cosTheta = MathEx.CosDeg(slopeAngle);
            double sinTheta = MathEx.SinDeg(slopeAngle);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                double Nx = sheetLoads.Nx_1[loadIndex].ToDouble();
                double Vx = sheetLoads.Vx_1[loadIndex].ToDouble();
                double Mx = sheetLoads.Mx[loadIndex].ToDouble();


                // Same rotation as the end-plate case, applied to the first member's Nx_1 and Vx_1
                // only.
                double PhiMcOutOfPlane = Nx * cosTheta + Vx * sinTheta;
                double PhiMcInPlane = -Nx * sinTheta + Vx * cosTheta;

                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                        PhiMcOutOfPlane, PhiMcInPlane, Mx
                    );

            }
            return designLoads;
        }
    #endregion
    #region Flange Plate
    /// <summary>
    /// Flange-plate overload of the moment-connection converter. The angle is fixed at zero, so cos
    /// = 1 and sin = 0, and the lever arm is chosen between plate spacing and flange spacing.
    /// </summary>
    public static MemberDesignMomentConnectionLoadsNZS ConvertLoadsStiffenerE(LoadsCursor loadsCursor, Connections.LoadsStiffenerE sheetLoads, FlangePlateSimpleJoint joint, bool considerFlangePlateDistance)
    {
        MemberDesignMomentConnectionLoadsNZS designLoads = new MemberDesignMomentConnectionLoadsNZS(loadsCursor);

        // Because the angle is zero, PhiMcOutOfPlane equals Nx, PhiMcInPlane equals Vx and
        // C3_AxialX equals 0.5 * Nx.
        double cosTheta = MathEx.CosDeg(0);
        double sinTheta = MathEx.SinDeg(0);

        double cosThetaLeft = MathEx.CosDeg(0);
        double sinThetaLeft = MathEx.SinDeg(0);

        for (int i = 0; i < loadsCursor.Count; i++)
        {
            int loadIndex = loadsCursor.ID(i);
            double Nx = sheetLoads.Nx[loadIndex].ToDouble();
            double Vx = sheetLoads.Vx[loadIndex].ToDouble();
            double Mx = sheetLoads.Mx[loadIndex].ToDouble();
            // Left loads are read only when the joint has an opposite connection; otherwise they
            // stay zero.
            double LeftNx = joint.HasOppositeConnection ? sheetLoads.LeftNx[loadIndex].ToDouble() : 0;
            double LeftVx = joint.HasOppositeConnection ? sheetLoads.LeftVx[loadIndex].ToDouble() : 0; ;
            double LeftMx = joint.HasOppositeConnection ? sheetLoads.LeftMx[loadIndex].ToDouble() : 0; ;
            double Vc_s = sheetLoads.Vx_s[loadIndex].ToDouble(); ;

            double PhiMcOutOfPlane = Nx * cosTheta + Vx * sinTheta;
            double PhiMcInPlane = -Nx * sinTheta + Vx * cosTheta;

            double Nx_tm; double Nx_cm; double Nx_ft; double Nx_fc;
            // considerFlangePlateDistance selects the main-beam lever arm: distance between flange
            // plates when true, distance between flanges otherwise.
            CalculateForces(true, Nx, Vx, Mx, cosTheta, sinTheta, (considerFlangePlateDistance ? joint.MainBeamDistanceBetweenFlangePlates : joint.MainBeamDistanceBetweenFlanges) * cosTheta, out Nx_tm, out Nx_cm, out Nx_ft, out Nx_fc);

            double Nx_tmLeft; double Nx_cmLeft; double Nx_ftLeft; double Nx_fcLeft;
            // For the left side, true selects the opposite beam's distance between flange plates
            // and false selects LeftArm.
            CalculateForces(joint.HasOppositeConnection, LeftNx, LeftVx, LeftMx, cosTheta, sinTheta, (considerFlangePlateDistance ? joint.OppositeBeamDistanceBetweenFlangePlates : joint.LeftArm) * cosThetaLeft, out Nx_tmLeft, out Nx_cmLeft, out Nx_ftLeft, out Nx_fcLeft);


            double C3_BotShearX = Vx * cosTheta;
            double C3_TopShearX = Vx * cosTheta;
            double C3_AxialX = 0.5 * Nx * cosTheta + 0.5 * Vx * sinTheta;

            // With an absent opposite connection, the left flange force is zero and the column
            // shear reduces to Nx_fc - Vc_s.
            double Colum_V13 = Nx_fc - Nx_fcLeft - Vc_s;


            designLoads.Assign(i, sheetLoads.Description[loadIndex],
                 PhiMcOutOfPlane, PhiMcInPlane, Mx,
                 Nx_ft,
                 Nx_fc,
                0,
                0,
                  C3_BotShearX,
                   C3_TopShearX,
                    C3_AxialX,
                    Colum_V13
                );

        }
        return designLoads;
    }
    #endregion
    #region DW
    /// <summary>
    /// Joint type DW variant; the computation matches the end-plate overload step for step and
    /// reads the slopes, arms and opposite-beam flag from DWJoint.
    /// </summary>
    public static MemberDesignMomentConnectionLoadsNZS ConvertLoadsStiffenerE(LoadsCursor loadsCursor, Connections.LoadsStiffenerE sheetLoads, DWJoint joint)
    {
        MemberDesignMomentConnectionLoadsNZS designLoads = new MemberDesignMomentConnectionLoadsNZS(loadsCursor);

        // Both slope angles come from the joint; the left cosine scales only the left lever arm.
        double cosTheta = MathEx.CosDeg(joint.SlopeAngle);
        double sinTheta = MathEx.SinDeg(joint.SlopeAngle);
        double cosThetaLeft = MathEx.CosDeg(joint.LeftBeamSlopeAngle);
        double sinThetaLeft = MathEx.SinDeg(joint.LeftBeamSlopeAngle);

        for (int i = 0; i < loadsCursor.Count; i++)
        {
            int loadIndex = loadsCursor.ID(i);
            double Nx = sheetLoads.Nx[loadIndex].ToDouble();
            double Vx = sheetLoads.Vx[loadIndex].ToDouble();
            double Mx = sheetLoads.Mx[loadIndex].ToDouble();
            double LeftNx = joint.HasOppositeBeam ? sheetLoads.LeftNx[loadIndex].ToDouble() : 0;
            double LeftVx = joint.HasOppositeBeam ? sheetLoads.LeftVx[loadIndex].ToDouble() : 0;
            double LeftMx = joint.HasOppositeBeam ? sheetLoads.LeftMx[loadIndex].ToDouble() : 0;
            double Vc_s = sheetLoads.Vx_s[loadIndex].ToDouble();

            double PhiMcOutOfPlane = Nx * cosTheta + Vx * sinTheta;
            double PhiMcInPlane = -Nx * sinTheta + Vx * cosTheta;

            double Nx_tm; double Nx_cm; double Nx_ft; double Nx_fc;
            CalculateForces(true, Nx, Vx, Mx, cosTheta, sinTheta, joint.RightArm * cosTheta, out Nx_tm, out Nx_cm, out Nx_ft, out Nx_fc);

            double Nx_tmLeft; double Nx_cmLeft; double Nx_ftLeft; double Nx_fcLeft;
            CalculateForces(joint.HasOppositeBeam, LeftNx, LeftVx, LeftMx, cosTheta, sinTheta, joint.LeftArm * cosThetaLeft, out Nx_tmLeft, out Nx_cmLeft, out Nx_ftLeft, out Nx_fcLeft);


            double C3_BotShearX = Vx * cosTheta;
            double C3_TopShearX = Vx * cosTheta;
            double C3_AxialX = 0.5 * Nx * cosTheta + 0.5 * Vx * sinTheta;

            double Colum_V13 = Nx_fc - Nx_fcLeft - Vc_s;


            designLoads.Assign(i, sheetLoads.Description[loadIndex],
                 PhiMcOutOfPlane, PhiMcInPlane, Mx,
                 Nx_ft,
                 Nx_fc,
                0,
                0,
                  C3_BotShearX,
                   C3_TopShearX,
                    C3_AxialX,
                    Colum_V13
                );

        }
        return designLoads;
    }
    #endregion
    /// <summary>
    /// Moment-connection core for support beams. It resolves main and left beam loads, then feeds
    /// flange axials into a column-web calculator. Each optional delegate, when null, falls back to
    /// zero or to the matching resultant.
    /// </summary>
    private static SupportBeamDesignLoadsMomentConnectionsNZS CreateSupportBeamLoadsForMomentConnections(LoadsCursor loadsCursor,
            double BeamAngle, double LeftBeamAngle, double MomentArm, double LeftMomentArm, bool IsCenteredMembers, bool HasOppositeMember,
            StringDelegate Description,
            DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33,
            DoubleDelegate LeftAxial, DoubleDelegate LeftV2, DoubleDelegate LeftM33,
            DoubleDelegate TopAxial, DoubleDelegate BottomAxial, DoubleDelegate LeftTopAxial, DoubleDelegate LeftBottomAxial, DoubleDelegate ColumnAxial,
            DoubleDelegate ColumnV2,
            DoubleDelegate PanelShear, LoadTypeDelegate loadType)
        {
            // An empty cursor returns null, as in the shear core.
            if (loadsCursor.Count == 0)
                return null;

            // Both angles and both moment arms are passed, so the calculator can split each moment
            // into top and bottom axial forces.
            ResultantLoadsCalculator resLoads = new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, MomentArm, LeftMomentArm, HasOppositeMember);
            // IsCenteredMembers is used only by the column-web calculator, not by the resultant
            // calculator.
            ColumnWebResultantLoadsCalculator colWebLoads = new ColumnWebResultantLoadsCalculator(MomentArm, LeftMomentArm, HasOppositeMember, IsCenteredMembers);
            SupportBeamDesignLoadsMomentConnectionsNZS designLoads = new SupportBeamDesignLoadsMomentConnectionsNZS(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                // A null delegate contributes zero for its component, so a one-sided connection
                // can leave every Left* delegate null.
                var res = resLoads.Calculate(Axial == null ? 0 : Axial(loadIndex), V2 == null ? 0 : V2(loadIndex),
                    M33 == null ? 0 : M33(loadIndex), LeftAxial == null ? 0 : LeftAxial(loadIndex),
                    LeftV2 == null ? 0 : LeftV2(loadIndex), LeftM33 == null ? 0 : LeftM33(loadIndex));

                double PhiMcOutOfPlane_t; double PhiMcOutOfPlane_f;
                // Arguments go left top, top, left bottom, bottom, column V2. A supplied
                // flange-axial delegate overrides the calculator's resultant for that flange.
                colWebLoads.Calculate(LeftTopAxial == null ? res.ResultantLeftTopAxial : LeftTopAxial(loadIndex), TopAxial == null ? res.ResultantTopAxial : TopAxial(loadIndex),
                    LeftBottomAxial == null ? res.ResultantLeftBottomAxial : LeftBottomAxial(loadIndex), BottomAxial == null ? res.ResultantBottomAxial : BottomAxial(loadIndex),
                    ColumnV2 == null ? 0 : ColumnV2(loadIndex), out PhiMcOutOfPlane_t, out PhiMcOutOfPlane_f
                    );

                // The same override rule picks the four flange axials stored here. PanelShear,
                // when given, replaces the column-web value PhiMcOutOfPlane_t; PhiMcOutOfPlane_f
                // is always the computed one.
                designLoads.Assign(i, Description(loadIndex),
                    res.ResultantV2, res.ResultantAxial,
                    TopAxial == null ? res.ResultantTopAxial : TopAxial(loadIndex),
                    BottomAxial == null ? res.ResultantBottomAxial : BottomAxial(loadIndex),
                    LeftTopAxial == null ? res.ResultantLeftTopAxial : LeftTopAxial(loadIndex),
                    LeftBottomAxial == null ? res.ResultantLeftBottomAxial : LeftBottomAxial(loadIndex),
                    M33 == null ? 0 : M33(loadIndex),
                    ColumnAxial == null ? 0 : ColumnAxial(loadIndex),
                    PanelShear == null ? PhiMcOutOfPlane_t : PanelShear(loadIndex),
                    PhiMcOutOfPlane_f,
                    loadType(loadIndex));
            }
            return designLoads;
        }

        /// <summary>
        /// Builds a cursor whose IDs are 0 to loadsCount - 1, so position and sheet row match. Each
        /// entry gets the description returned for its index.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int loadsCount, StringDelegate loadDescription, LoadTypeDelegate loadType)
        {
            LoadsCursor cursor = new LoadsCursor();
            for (int i = 0; i < loadsCount; i++)
                cursor.Add(i, loadDescription(i));
            return cursor;
        }
        #endregion


        /// <summary>
        /// Reads a description for one sheet row index.
        /// </summary>
        public delegate string StringDelegate(int loadIndex);
        /// <summary>
        /// Reads one numeric load component for a sheet row index; private, so only this class's
        /// converters supply it.
        /// </summary>
        private delegate double DoubleDelegate(int loadIndex);
        /// <summary>
        /// Reads the design load type for a sheet row index.
        /// </summary>
        public delegate DesignLoadType LoadTypeDelegate(int loadIndex);



        /// <summary>
        /// Single-plate joint: whether it is a moment connection, its slope and its opposite-beam
        /// flag come from the joint.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2Ax(LoadsCursor loadsCursor, Connections.LoadsV2Ax sheetLoads, SinglePlateJoint joint)
        {
            return ConvertLoadsV2Ax(loadsCursor, sheetLoads, joint.MomentConnection, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2AxOppV2(LoadsCursor loadsCursor, Connections.LoadsV2AxOpV2 sheetLoads, SinglePlateJoint joint)
        {
            return ConvertLoadsV2AxOppV2(loadsCursor, sheetLoads, joint.MomentConnection, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Flange-angle joint with V2 only: the angle is zero, there is no axial or opposite beam,
        /// and every case is treated as Ultimate.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2(LoadsCursor loadsCursor, Connections.LoadsV2 sheetLoads, FlangeAnglesJoint joint)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0,
                delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
                null,
                delegate (int loadIndex) { return sheetLoads.V2[loadIndex].ToDouble(); },
                null,
                delegate (int LoadIndex) { return DesignLoadType.Ultimate; }
                ,false);
        }

        /// <summary>
        /// Clip-angle joints are never moment connections here, so the sheet axial always passes
        /// through.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2Ax(LoadsCursor loadsCursor, Connections.LoadsV2Ax sheetLoads, ClipAngleJoint joint)
        {
            return ConvertLoadsV2Ax(loadsCursor, sheetLoads, false, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2AxOppV2(LoadsCursor loadsCursor, Connections.LoadsV2AxOpV2 sheetLoads, ClipAngleJoint joint)
        {
            return ConvertLoadsV2AxOppV2(loadsCursor, sheetLoads, false, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Flange-angle joint with opposite-beam V2; the opposite flag comes from the joint, but
        /// the angle stays zero and the type stays Ultimate.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2OppV2(LoadsCursor loadsCursor, Connections.LoadsV2OpV2 sheetLoads, FlangeAnglesJoint joint)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0,
                delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
                null,
                delegate (int loadIndex) { return sheetLoads.V2[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return sheetLoads.LeftBeamV2[loadIndex].ToDouble(); },
                delegate (int LoadIndex) { return DesignLoadType.Ultimate; }
                ,joint.HasOppositeBeam);
        }

        /// <summary>
        /// Bearing pad with V2 only: no axial and no left V2, but the joint's opposite-beam flag
        /// still goes to the calculator.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2(LoadsCursor loadsCursor, Connections.LoadsV2 sheetLoads, BearingPadJoint joint)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0,
              delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
              null,
              delegate (int loadIndex) { return sheetLoads.V2[loadIndex].ToDouble(); },
              null,
              delegate (int LoadIndex) { return DesignLoadType.Ultimate; }
              , joint.HasOppositeBeam);
        }
        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2OppV2(LoadsCursor loadsCursor, Connections.LoadsV2OpV2 sheetLoads, BearingPadJoint joint)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0,
                delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
                null,
                delegate (int loadIndex) { return sheetLoads.V2[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return sheetLoads.LeftBeamV2[loadIndex].ToDouble(); },
                delegate (int LoadIndex) { return DesignLoadType.Ultimate; }
                , joint.HasOppositeBeam);
        }

        /// <summary>
        /// Column base converter. When a capacity calculator is given, axial and both shears are
        /// raised to fractions of capacity, and the moments are raised only for a fixed base plate.
        /// </summary>
        public static ColumnBaseDesignLoadsNZS ConvertLoadsAxV2V3M2M3(LoadsCursor loadsCursor, Connections.LoadsAxV2V3M2M3 sheetLoads, SectionICapacitiesCalculator capacitiesCalculator, bool BasePlateFixed)
        {
            ColumnBaseDesignLoadsNZS designLoads = new ColumnBaseDesignLoadsNZS(loadsCursor);
            // A null capacity calculator skips every minimum, and the raw sheet values are stored.
            if (capacitiesCalculator != null)
            {
                for (int i = 0; i < loadsCursor.Count; i++)
                {
                    int loadIndex = loadsCursor.ID(i);
                    // The axial uses PhiNt or PhiNs according to its sign. V2 is checked against
                    // PhiVsY and V3 against PhiVsX. M22 is paired with PhiMsY and M33 with PhiMsX.
                    designLoads.Assign(i, sheetLoads.Description[loadIndex],
                        GetMinimumAxialTension(sheetLoads.ColAxial[loadIndex].ToDouble(), capacitiesCalculator.PhiNt(), capacitiesCalculator.PhiNs()),
                        GetMinimumShear(sheetLoads.ColV2[loadIndex].ToDouble(), capacitiesCalculator.PhiVsY()),
                        GetMinimumShear(sheetLoads.ColV3[loadIndex].ToDouble(), capacitiesCalculator.PhiVsX()),
                        BasePlateFixed ? 
                        GetMinimumMoment(sheetLoads.ColM22[loadIndex].ToDouble(), capacitiesCalculator.PhiMsY())
                        : sheetLoads.ColM22[loadIndex].ToDouble(),
                        BasePlateFixed ? GetMinimumMoment(sheetLoads.ColM33[loadIndex].ToDouble(), capacitiesCalculator.PhiMsX()) 
                        : sheetLoads.ColM33[loadIndex].ToDouble()

                    );
                }
            }
            else
            {
                // Unfactored path: values are copied straight from the sheet, with no sign
                // handling or minimums.
                for (int i = 0; i < loadsCursor.Count; i++)
                {
                    int loadIndex = loadsCursor.ID(i);
                    designLoads.Assign(i, sheetLoads.Description[loadIndex],
                        sheetLoads.ColAxial[loadIndex].ToDouble(), sheetLoads.ColV2[loadIndex].ToDouble(), sheetLoads.ColV3[loadIndex].ToDouble(),
                        sheetLoads.ColM22[loadIndex].ToDouble(), sheetLoads.ColM33[loadIndex].ToDouble()
                    );
                }
            }
            return designLoads;
        }

        /// <summary>
        /// Flange-plate converter for tables holding only axial and moment. Shear, left loads and
        /// column shear are all set to zero before the shared end-plate style computation.
        /// </summary>
        public static MemberDesignMomentConnectionLoadsNZS ConvertLoadsM3Ax(LoadsCursor loadsCursor, Connections.LoadsM3Ax sheetLoads, FlangePlateSimpleJoint joint)
        {
            MemberDesignMomentConnectionLoadsNZS designLoads = new MemberDesignMomentConnectionLoadsNZS(loadsCursor);

            double cosTheta = MathEx.CosDeg(0);
            double sinTheta = MathEx.SinDeg(0);

            double cosThetaLeft = MathEx.CosDeg(0);
            double sinThetaLeft = MathEx.SinDeg(0);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                double Nx = sheetLoads.Nx[loadIndex].ToDouble();
                // With Vx zero and theta zero, the resolved pair is (Nx, 0), and the top and
                // bottom shears stored are zero.
                double Vx = 0;
                double Mx = sheetLoads.Mx[loadIndex].ToDouble();
                double LeftNx = 0;
                double LeftVx = 0;
                double LeftMx = 0;
                double Vc_s = 0;

                double PhiMcOutOfPlane = Nx * cosTheta + Vx * sinTheta;
                double PhiMcInPlane = -Nx * sinTheta + Vx * cosTheta;

                double Nx_tm; double Nx_cm; double Nx_ft; double Nx_fc;
                // Here the lever arm is always the distance between flanges; the flange-plate
                // distance option is not offered.
                CalculateForces(true, Nx, Vx, Mx, cosTheta, sinTheta, joint.MainBeamDistanceBetweenFlanges * cosTheta, out Nx_tm, out Nx_cm, out Nx_ft, out Nx_fc);

                double Nx_tmLeft; double Nx_cmLeft; double Nx_ftLeft; double Nx_fcLeft;
                // The left call gets all-zero loads, so a nonzero opposite arm gives zero left
                // forces.
                CalculateForces(joint.HasOppositeConnection, LeftNx, LeftVx, LeftMx, cosTheta, sinTheta, joint.OppositeBeamDistanceBetweenFlanges * cosThetaLeft, out Nx_tmLeft, out Nx_cmLeft, out Nx_ftLeft, out Nx_fcLeft);


                double C3_BotShearX = Vx * cosTheta;
                double C3_TopShearX = Vx * cosTheta;
                double C3_AxialX = 0.5 * Nx * cosTheta + 0.5 * Vx * sinTheta;

                // With zero left forces and zero Vc_s, the column shear equals Nx_fc.
                double Colum_V13 = Nx_fc - Nx_fcLeft - Vc_s;


                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                     PhiMcOutOfPlane, PhiMcInPlane, Mx,
                     Nx_ft,
                     Nx_fc,
                    0,
                    0,
                      C3_BotShearX,
                       C3_TopShearX,
                        C3_AxialX,
                        Colum_V13
                    );

            }
            return designLoads;
        }

        /// <summary>
        /// Simple end plates are never treated as moment connections, so the axial is kept.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2Ax(LoadsCursor loadsCursor, Connections.LoadsV2Ax sheetLoads, SimpleEndPlateJoint joint)
        {
            return ConvertLoadsV2Ax(loadsCursor, sheetLoads, false, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsNZS ConvertLoadsV2AxOppV2(LoadsCursor loadsCursor, Connections.LoadsV2AxOpV2 sheetLoads, SimpleEndPlateJoint joint)
        {
            return ConvertLoadsV2AxOppV2(loadsCursor, sheetLoads, false, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Beam-splice shear plate: axial and V2 per case, with the third value zero and the load
        /// type supplied by the caller.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsNZS ConvertLoadsLoadsSerV2Ax(LoadsCursor loadsCursor, Connections.LoadsSerV2Ax loads, BSShearPlateJoint joint, LoadTypeDelegate loadType)
        {
            MemberDesignLoadsShearConnectionsNZS ULSloads = new MemberDesignLoadsShearConnectionsNZS(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                // Sheet columns and the loadType delegate are read at position i directly, not
                // through loadsCursor.ID, so this relies on position and sheet row being the same.
                ULSloads.Assign(i , loads.Description[i], loads.Axial[i].ToDouble(), loads.V2[i].ToDouble(), 0, loadType(i));
            }
            return ULSloads;

        }

        /// <summary>
        /// Column-splice shear plate; same pattern as the beam-splice version, including the direct
        /// index i.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsNZS ConvertLoadsLoadsSerCV2Ax(LoadsCursor loadsCursor, Connections.LoadsSerCV2Ax loads, CSShearPlateJoint joint, LoadTypeDelegate loadType)
        {
            MemberDesignLoadsShearConnectionsNZS ULSloads = new MemberDesignLoadsShearConnectionsNZS(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                ULSloads.Assign(i, loads.Description[i],  loads.Axial[i].ToDouble(), loads.V2[i].ToDouble(), 0, loadType(i));
            }
            return ULSloads;
        }
        /// <summary>
        /// Beam-splice moment core: optionally scales the axial by a reduction factor, then splits
        /// axial and moment over the section moment arm into top and bottom axials.
        /// </summary>
        private static MemberDesignLoadsMomentConnectionsNZS ConvertLoadsM3Ax(LoadsCursor loadsCursor,
            double sectionMomentArm, double axialReductionFactor, bool considerAxialReduction,
            StringDelegate description, DoubleDelegate axial, DoubleDelegate m33, LoadTypeDelegate loadType)
        {
            if (loadsCursor.Count == 0)
                return null;

            ResultantLoadsCalculator resLoads = new ResultantLoadsCalculator(0, 0, sectionMomentArm, 0, false);
            MemberDesignLoadsMomentConnectionsNZS designLoads = new MemberDesignLoadsMomentConnectionsNZS(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                // L33 holds the axial passed to the calculator; it stays zero when there is no
                // axial delegate.
                double L33 = 0;
                int loadIndex = loadsCursor.ID(i);
                if (axial != null)
                {
                    // Example: axial 100 with factor 0.8 and reduction on gives L33 = 80; with
                    // reduction off, L33 = 100.
                    L33 = considerAxialReduction ? axial(loadIndex) * axialReductionFactor : axial(loadIndex);
                }
                // Only the axial and M33 slots are filled; shear and every left slot are zero,
                // matching the zero left arm given to the calculator.
                var M3AxLoads = resLoads.Calculate(axial == null ? 0 : L33, 0, m33 == null ? 0 : m33(loadIndex), 0, 0, 0);

                // The first axial stored is the unreduced sheet value; the resultant axial and
                // flange axials come from the possibly reduced L33.
                designLoads.Assign(i, description(loadIndex),
                    axial(loadIndex),
                    M3AxLoads.ResultantAxial,
                    M3AxLoads.ResultantTopAxial,
                    M3AxLoads.ResultantBottomAxial,
                    m33 == null ? 0 : m33(loadIndex),
                    loadType(loadIndex));
            }
            return designLoads;
        }

        /// <summary>
        /// Flange-plate beam splice: the moment arm and area reduction factor come from the joint,
        /// while the caller chooses whether to apply the factor.
        /// </summary>
        public static MemberDesignLoadsMomentConnectionsNZS ConvertLoadsM3Ax(LoadsCursor loadsCursor, Connections.LoadsM3Ax sheetLoads, FlangePlateBeamSpliceSimpleJoint joint, bool applyReductionFactorForAxial)
        {
            return ConvertLoadsM3Ax(loadsCursor, joint.MomentArm,
                joint.AreaReductionFactorForAxialLoad, applyReductionFactorForAxial,
                delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
                delegate (int loadIndex) { return sheetLoads.Nx[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return sheetLoads.Mx[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return (DesignLoadType)sheetLoads.LoadType[loadIndex]; });
        }


        /// <summary>
        /// Column-splice counterpart of the beam-splice core, returning an on-flange column-splice
        /// load object.
        /// </summary>
        private static ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS ConvertLoadsCM3Ax(LoadsCursor loadsCursor,
            double sectionMomentArm, double axialReductionFactor, bool considerAxialReduction,
            StringDelegate description, DoubleDelegate axial, DoubleDelegate m33, LoadTypeDelegate loadType)
        {
            if (loadsCursor.Count == 0)
                return null;

            ResultantLoadsCalculator resLoads = new ResultantLoadsCalculator(0, 0, sectionMomentArm, 0, false);
            ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS designLoads = new ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                double L33 = 0;
                int loadIndex = loadsCursor.ID(i);
                if (axial != null)
                {
                    // Multiplying by 1 when reduction is off keeps L33 equal to the raw axial, the
                    // same result as the beam-splice version.
                    L33 = axial(loadIndex) * (considerAxialReduction ? axialReductionFactor : 1);
                }
                var M3AxLoads = resLoads.Calculate(axial == null ? 0 : L33, 0, m33 == null ? 0 : m33(loadIndex), 0, 0, 0);

                designLoads.Assign(i, description(loadIndex),
                    axial(loadIndex),
                    M3AxLoads.ResultantAxial,
                    M3AxLoads.ResultantTopAxial,
                    M3AxLoads.ResultantBottomAxial,
                    m33 == null ? 0 : m33(loadIndex),
                    loadType(loadIndex));
            }
            return designLoads;
        }
        /// <summary>
        /// Flange-plate column splice: reads Axial and M33 columns and passes the joint's moment
        /// arm and reduction factor.
        /// </summary>
        public static ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS ConvertLoadsCM3Ax(LoadsCursor loadsCursor, Connections.LoadsCM3Ax sheetLoads, FlangePlateColumnSpliceSimpleJoint joint, bool considerAxialReduction)
        {
            return ConvertLoadsCM3Ax(loadsCursor, joint.MomentArm,
               joint.AreaReductionFactorForAxialLoad, considerAxialReduction,
                delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
                delegate (int loadIndex) { return sheetLoads.Axial[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return sheetLoads.M33[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return (DesignLoadType)sheetLoads.LoadType[loadIndex]; }
                );
        }
        /// <summary>
        /// End-plate column splice: no moment arm is used; axial and moment are stored as read.
        /// </summary>
        public static ColumnSpliceDesignLoadsMomentConnectionsNZS ConvertLoadsCM3Ax(LoadsCursor loadsCursor, Connections.LoadsCM3Ax sheetLoads, EndPlateCSJoint joint)
        {


            return ConvertLoadsCM3Ax(loadsCursor, 
                delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
                delegate (int loadIndex) { return sheetLoads.Axial[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return sheetLoads.M33[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return (DesignLoadType)sheetLoads.LoadType[loadIndex]; }
                );
        }



        /// <summary>
        /// Plain column-splice core: copies description, axial, M33 and type per case with no
        /// resultants. All four delegates must be non-null.
        /// </summary>
        private static ColumnSpliceDesignLoadsMomentConnectionsNZS ConvertLoadsCM3Ax(LoadsCursor loadsCursor,
            StringDelegate description, DoubleDelegate axial, DoubleDelegate m33, LoadTypeDelegate loadType)
        {
            if (loadsCursor.Count == 0)
                return null;

            ColumnSpliceDesignLoadsMomentConnectionsNZS designLoads = new ColumnSpliceDesignLoadsMomentConnectionsNZS(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i,
                    description(loadIndex),
                    axial(loadIndex),
                    m33(loadIndex),
                    loadType(loadIndex));
            }
            return designLoads;
        }

        /// <summary>
        /// End-plate beam splice: axial, V2 and M33 per case, always Ultimate, read at position i
        /// as in the shear-plate converters.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsNZS ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, Connections.LoadsV2M3Ax sheetLoads, EndPlateBSJoint Joint)
        {
            MemberDesignLoadsShearConnectionsNZS ULSloads = new MemberDesignLoadsShearConnectionsNZS(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                // M33 fills the third slot, which the shear-plate converters leave at zero.
                ULSloads.Assign(i, sheetLoads.Description[i], sheetLoads.Axial[i].ToDouble(), sheetLoads.V2[i].ToDouble(),
                    sheetLoads.M33[i].ToDouble(), DesignLoadType.Ultimate);
            }
            return ULSloads;
        }





        /// <summary>
        /// Fills a caller-owned gusset load object rather than creating one; it must already be
        /// sized for the cursor, since positions 0 to Count - 1 are assigned.
        /// </summary>
        public static void FillLoadsCBB(LoadsCursor loadsCursor, Connections.LoadsCBB sheetLoads, GussetCBBDesignLoadsNZS designLoads)
        {
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i,
                    sheetLoads.Description[loadIndex],
                    sheetLoads.Axial[loadIndex].ToDouble(),
                    sheetLoads.V2[loadIndex].ToDouble(),
                    sheetLoads.M33[loadIndex].ToDouble(),
                    sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                    sheetLoads.LeftBeamV2[loadIndex].ToDouble(),
                    sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                    sheetLoads.ColAxial[loadIndex].ToDouble(),
                    sheetLoads.ColV2[loadIndex].ToDouble(),
                    sheetLoads.ColM3[loadIndex].ToDouble(),
                    sheetLoads.ColM2[loadIndex].ToDouble(),
                    sheetLoads.Brace1Axial[loadIndex].ToDouble(),
                    sheetLoads.Brace2Axial[loadIndex].ToDouble(), 
                    sheetLoads.Brace3Axial[loadIndex].ToDouble(), 
                    sheetLoads.Brace4Axial[loadIndex].ToDouble(), DesignLoadType.Ultimate);
            }
        }

        /// <summary>
        /// Weld group: six force and moment components per case, with null returned for an empty
        /// cursor.
        /// </summary>
        public static WeldGroupDesignLoads ConvertWeldGroupLoads(
            LoadsCursor loadsCursor, Connections.WeldGroupLoad loads, WeldGroupJoint joint)
        {
            if (loadsCursor.Count == 0)
                return null;

            WeldGroupDesignLoads designLoads = new WeldGroupDesignLoads(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                // Fy is stored with its sign reversed; the other five components are copied
                // unchanged.
                designLoads.Assign(i, loads.Description[loadIndex],
                    loads.Fx[loadIndex].ToDouble(), -loads.Fy[loadIndex].ToDouble(), loads.Fz[loadIndex].ToDouble(),
                    loads.Mx[loadIndex].ToDouble(), loads.My[loadIndex].ToDouble(), loads.Mz[loadIndex].ToDouble());
            }
            return designLoads;
        }
        /// <summary>
        /// Bolt group: two eccentricities, two shear components and N per case, with no null return
        /// for an empty cursor.
        /// </summary>
        public static GroupDesignLoad ConvertLoadsGroup(LoadsCursor loadsCursor, Connections.BoltGroupLoad sheetLoads)
        {
         
            GroupDesignLoad BoltGroupDesignLoads = new GroupDesignLoad(loadsCursor);


            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                BoltGroupDesignLoads.Assign(i, sheetLoads.Description[loadIndex],
                    sheetLoads.EccentricityX[loadIndex].ToDouble(), sheetLoads.EccentricityZ[loadIndex].ToDouble(),
                    sheetLoads.Vbv[loadIndex].ToDouble(), sheetLoads.Vbh[loadIndex].ToDouble(), sheetLoads.N[loadIndex].ToDouble());
            }
            return BoltGroupDesignLoads;
        }


        /// <summary>
        /// HSS mitred knee: finds the two leg angles from the angle between members and the depths
        /// d1 and d2, then resolves each member's Nx and Vx into absolute Mz and My components per
        /// leg.
        /// </summary>
        public static MomentConnectionsMitredLoadsNZS ConvertLoadsMitredKneeHSS(LoadsCursor loadsCursor, Connections.LoadsHSSMitredKnee sheetLoads, double AngleBetweenMembers, double d1, double d2, bool beamRotated)
        {

            MomentConnectionsMitredLoadsNZS designLoads = new MomentConnectionsMitredLoadsNZS(loadsCursor);

            double Angle1 = AngleBetweenMembers;
            // Angle2Rad holds degrees, since RadToDeg converts the arctangent. Example: Angle1 =
            // 90 and d1 = d2 give atan(1 * (1 + ~0)) = 45.
            double Angle2Rad = MathEx.RadToDeg(Math.Atan(d2 / d1 * (1 / Math.Sin(MathEx.DegToRad(Angle1))
                + (1 / Math.Tan(MathEx.DegToRad(Angle1))))));
            // The three angles sum to 180. In the example, Angle2 = 180 - 45 - 90 = 45.
            double Angle2 = 180 - Angle2Rad - Angle1;

            // Leg 1 is resolved with Angle2Rad and leg 2 with Angle2; both are converted to
            // radians for Math.Cos and Math.Sin.
            double cosTheta1 = Math.Cos(MathEx.DegToRad(Angle2Rad));
            double sinTheta1 = Math.Sin(MathEx.DegToRad(Angle2Rad));
            double cosTheta2 = Math.Cos(MathEx.DegToRad(Angle2));
            double sinTheta2 = Math.Sin(MathEx.DegToRad(Angle2));


            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                double Nx_1 = sheetLoads.Nx_1[loadIndex].ToDouble();
                double Vx_1 = sheetLoads.Vx_1[loadIndex].ToDouble();
                double Mx_1 = sheetLoads.Mx_1[loadIndex].ToDouble();

                double Nx_2 = sheetLoads.Nx_2[loadIndex].ToDouble();
                double Vx_2 = sheetLoads.Vx_2[loadIndex].ToDouble();
                double Mx_2 = sheetLoads.Mx_2[loadIndex].ToDouble();


                // Absolute values drop the sign, so only magnitudes of the leg components reach
                // Assign. Example at 45 degrees with Nx_1 = 10 and Vx_1 = 0: both are about 7.07.
                double Leg1Mz = Math.Abs(-Vx_1 * sinTheta1 + Nx_1 * cosTheta1);
                double Leg1My = Math.Abs(-Vx_1 * cosTheta1 - Nx_1 * sinTheta1);

                double Leg2Mz = Math.Abs(-Vx_2 * sinTheta2 + Nx_2 * cosTheta2);
                double Leg2My = Math.Abs(Vx_2 * cosTheta2 + Nx_2 * sinTheta2);
                // A rotated beam flips the sign of Vx_2 in both leg-2 expressions before the
                // absolute value is taken.
                if (beamRotated)
                {
                    Leg2Mz = Math.Abs(Vx_2 * sinTheta2 + Nx_2 * cosTheta2);
                    Leg2My = Math.Abs(-Vx_2 * cosTheta2 + Nx_2 * sinTheta2);
                }



                // The raw member forces are stored next to the four leg components, so later
                // checks can use either.
                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                     Nx_1, Vx_1, Mx_1,
                     Nx_2, Vx_2, Mx_2,
                     Leg1Mz, Leg1My,
                     Leg2Mz, Leg2My
                    );

            }
            return designLoads;
        }


        /// <summary>
        /// Truss gusset: the chord values stored are net differences, right minus left, and the six
        /// branch axials are copied directly.
        /// </summary>
        public static void FillLoadsTrussGussetChordBranches(LoadsCursor loadsCursor, Connections.LoadsTGB sheetLoads, TrussGussetChordBranchesDesignLoadsNZS designLoads)
        {
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                // Example: right chord axial 100 and left 60 store 40; the same subtraction
                // applies to shear and moment.
                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                    sheetLoads.RightChordAxial[loadIndex].ToDouble() - sheetLoads.LeftChordAxial[loadIndex].ToDouble(),
                    sheetLoads.RightChordShear[loadIndex].ToDouble() - sheetLoads.LeftChordShear[loadIndex].ToDouble(),
                    sheetLoads.RightChordMoment[loadIndex].ToDouble() - sheetLoads.LeftChordMoment[loadIndex].ToDouble(),
                    sheetLoads.Branch1Axial[loadIndex].ToDouble(), sheetLoads.Branch2Axial[loadIndex].ToDouble(),
                    sheetLoads.Branch3Axial[loadIndex].ToDouble(), sheetLoads.Branch4Axial[loadIndex].ToDouble(),
                    sheetLoads.Branch5Axial[loadIndex].ToDouble(), sheetLoads.Branch6Axial[loadIndex].ToDouble(),
                    (DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
        }

        /// <summary>
        /// Cap plate: axial, V22 and M33 go to the column-cap core with the joint's moment arm, and
        /// every case is Ultimate.
        /// </summary>
        public static ColumnCapDesignLoadsNZS ConvertLoadsCM3CV2CAx(LoadsCursor loadsCursor, Connections.LoadsCM3CV2CAx sheetLoads, CapPlateJoint joint)
        {
            return CreateLoadsForColumnCapMomentConnections(loadsCursor, joint.MomentArm,
                delegate (int loadIndex) { return sheetLoads.Description[loadIndex]; },
                delegate (int loadIndex) { return sheetLoads.Axial[loadIndex].ToDouble(); },
                delegate (int loadIndex) { return sheetLoads.V22[loadIndex].ToDouble(); },
                delegate (int LoadIndex) { return sheetLoads.M33[LoadIndex].ToDouble(); },
                delegate (int LoadIndex) { return DesignLoadType.Ultimate; }
                );
        }

        /// <summary>
        /// Column-cap core: resolves axial, shear and moment over MomentArm and keeps the larger
        /// flange axial. Returns null for an empty cursor.
        /// </summary>
        private static ColumnCapDesignLoadsNZS CreateLoadsForColumnCapMomentConnections(LoadsCursor LoadsCursor,
           double MomentArm, StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33, LoadTypeDelegate loadType)
        {
            if (LoadsCursor.Count == 0)
                return null;

            ResultantLoadsCalculator CalculatorOfLoads = new ResultantLoadsCalculator(0, 0, MomentArm, 0, false);
            ColumnCapDesignLoadsNZS DesignLoads = new ColumnCapDesignLoadsNZS(LoadsCursor);

            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                int loadIndex = LoadsCursor.ID(i);
                var LoadRes = CalculatorOfLoads.Calculate(Axial == null ? 0 : Axial(loadIndex),
                    V2 == null ? 0 : V2(loadIndex),
                    M33 == null ? 0 : M33(loadIndex),
                    0, 0);
                // The larger of the top and bottom resultants is kept. Example: top 30 and bottom
                // -50 give 30, since Math.Max compares signed values.
                double topAxial = Math.Max(LoadRes.ResultantTopAxial, LoadRes.ResultantBottomAxial);
                //given that only one moment is considered, Phi*Mc_inPlane = Phi*Mc_OutPlane = Phi*Mc
                //for column Cap, there is no moment out of plane
                DesignLoads.Assign(i,
                    Description(loadIndex),
                    LoadRes.ResultantV2,
                    M33 == null ? 0 : M33(loadIndex),
                    LoadRes.ResultantAxial,
                    topAxial,
                    loadType(loadIndex));
            }
            return DesignLoads;
        }


        #region Trusses
        /// <summary>
        /// Truss chord and branch loads: every column is copied unchanged, with right and left
        /// chords kept apart, unlike the gusset converter.
        /// </summary>
        public static TrussDesignLoadsNZS ConvertTrussLoads(LoadsCursor loadsCursor, Connections.LoadsChordBranches sheetLoads)
        {
            TrussDesignLoadsNZS designLoads = new TrussDesignLoadsNZS(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                // Chord values are passed as axial, moment, shear, in that order, unlike the
                // axial, shear, moment order used for the gusset converter.
                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                    sheetLoads.RightChordAxial[loadIndex].ToDouble(),
                    sheetLoads.RightChordMoment[loadIndex].ToDouble(),
                    sheetLoads.RightChordShear[loadIndex].ToDouble(),
                    sheetLoads.LeftChordAxial[loadIndex].ToDouble(),
                    sheetLoads.LeftChordMoment[loadIndex].ToDouble(),
                    sheetLoads.LeftChordShear[loadIndex].ToDouble(),
                    sheetLoads.Branch1Axial[loadIndex].ToDouble(), sheetLoads.Branch1InPlaneMoment[loadIndex].ToDouble(), sheetLoads.Branch1OutOfPlaneMoment[loadIndex].ToDouble(),
                    sheetLoads.Branch2Axial[loadIndex].ToDouble(), sheetLoads.Branch2InPlaneMoment[loadIndex].ToDouble(), sheetLoads.Branch2OutOfPlaneMoment[loadIndex].ToDouble(),
                    sheetLoads.Branch3Axial[loadIndex].ToDouble(), sheetLoads.Branch3InPlaneMoment[loadIndex].ToDouble(), sheetLoads.Branch3OutOfPlaneMoment[loadIndex].ToDouble(),
                    sheetLoads.Branch4Axial[loadIndex].ToDouble(), sheetLoads.Branch4InPlaneMoment[loadIndex].ToDouble(), sheetLoads.Branch4OutOfPlaneMoment[loadIndex].ToDouble(),
                    sheetLoads.Branch5Axial[loadIndex].ToDouble(), sheetLoads.Branch5InPlaneMoment[loadIndex].ToDouble(), sheetLoads.Branch5OutOfPlaneMoment[loadIndex].ToDouble(),
                    sheetLoads.Branch6Axial[loadIndex].ToDouble(), sheetLoads.Branch6InPlaneMoment[loadIndex].ToDouble(), sheetLoads.Branch6OutOfPlaneMoment[loadIndex].ToDouble(),
                    sheetLoads.PointLoadVert[loadIndex].ToDouble(), sheetLoads.PointLoadHorz[loadIndex].ToDouble(), (DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
            return designLoads;
        }
        #endregion
    }
}
