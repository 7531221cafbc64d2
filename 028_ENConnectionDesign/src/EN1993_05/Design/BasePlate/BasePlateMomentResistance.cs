/*
 * Computes the moment resistance of a base plate connection under a uniaxial moment and axial
 * load. Every formula is delegated to DesignCodeEN. Four assignable delegates supply the component
 * resistances: column web tension, plate bending, support bearing and column flange/web
 * compression. An unassigned delegate contributes 0. Reading MomentResistance derives the load
 * eccentricity and picks one of four tension/compression combinations from the sign of the axial
 * force and where the eccentricity falls relative to the lever arms. That combination's side
 * resistances and arms then go to the design code. Nothing is cached, so the delegates should be
 * assigned before the property is read.
 */
using SteelFrameConnectionElements.Definitions.Connectors;
using MathExtensions;
using SteelFrameConnectionElements.Loads;
using ENConnectionDesign.EN1993_05.DesignCode;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    internal class BasePlateMomentResistance
    {
        #region Readonly members

        /// <summary>
        /// Supplies depth and top/bottom flange thicknesses for the lever arms and flange forces.
        /// </summary>
        private readonly RDesignColumnInfo m_column;
        /// <summary>
        /// Only Moment and Axial are read from the loads; the eccentricity is derived from them.
        /// </summary>
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly DesignCodeEN m_designCode;

        /// <summary>
        /// Taken from the constructor's top distance. The left side pairs with the top flange
        /// throughout.
        /// </summary>
        private double m_leftDistanceFromBoltsToColumnFlangeWeld;

        /// <summary>
        /// Taken from the constructor's bottom distance. The right side pairs with the bottom
        /// flange throughout.
        /// </summary>
        private double m_rightDistanceFromBoltsToColumnFlangeWeld;

        /// <summary>
        /// The column tension resistance delegate.
        /// </summary>
        private SideResistance m_OnColumnWebTensionResistance;

        /// <summary>
        /// The support bearing resistance delegate
        /// </summary>
        private SideResistance m_OnSupportBearingResistance;

        /// <summary>
        /// The column flange and web compression resistance
        /// </summary>
        private SideResistance m_OnColumnFlangeAndWebCompressionResistance;

        /// <summary>
        /// The base plate bending resistance delegate.
        /// </summary>
        private SideResistance m_OnBasePlateBendingResitance;

        #endregion Readonly members

        #region Privates methods

        /// <summary>
        /// Besides giving the left tension arm, this is the positive eccentricity threshold used
        /// when the axial force is positive.
        /// </summary>
        private double GetLeftTensionArm()
        {
            return this.m_designCode.BasePlateLeftTensionLeverArm(this.m_column.Depth, this.m_leftDistanceFromBoltsToColumnFlangeWeld);
        }

        /// <summary>
        /// Also the negative eccentricity threshold (negated) used when the axial force is not
        /// positive.
        /// </summary>
        private double GetRigthCompressionArm()
        {
            return this.m_designCode.BasePlateRightCompressionLeverArm(this.m_column.Depth, this.m_column.BotFlangeThickness);
        }

        /// <summary>
        /// Also the negative eccentricity threshold (negated) used when the axial force is
        /// positive.
        /// </summary>
        private double GetRigthTensionArm()
        {
            return this.m_designCode.BasePlateRightTensionLeverArm(this.m_column.Depth, this.m_rightDistanceFromBoltsToColumnFlangeWeld);
        }

        /// <summary>
        /// Also the positive eccentricity threshold used when the axial force is not positive.
        /// </summary>
        private double GetLeftCompressionArm()
        {
            return this.m_designCode.BasePlateLeftCompressionLeverArm(this.m_column.Depth, this.m_column.TopFlangeThickness);
        }

        /// <summary>
        /// Recomputed on every call. Its sign and magnitude decide which resistance case applies.
        /// </summary>
        private double GetLoadEccentricity()
        {
            return this.m_designCode.BasePlateForceEccentricity(this.m_loads.Moment, this.m_loads.Axial);
        }

        /// <summary>
        /// The left and right tension methods pass the same two delegate results. Any difference
        /// between sides comes from the design code method called.
        /// </summary>
        private double GetLeftSideTensionResistance()
        {
            return
            this.m_designCode.BasePlateLeftSideDesignTensionResistance(
                this.GetColumnWebTensionResistance(),
                this.GetBasePlateBendingResistance());
        }

        private double GetRigthSideTensionResistance()
        {
            return
            this.m_designCode.BasePlateRightSideDesignTensionResistance(
                this.GetColumnWebTensionResistance(),
                this.GetBasePlateBendingResistance());
        }

        /// <summary>
        /// The compression sides likewise share the bearing and flange/web compression values.
        /// </summary>
        private double GetLeftSideCompressionResistance()
        {
            return
            this.m_designCode.BasePlateLeftSideDesignCompressionResistance(
                this.GetSupportBearingResistance(),
                this.GetColumnFlangeAndWebCompressionResistance());
        }

        private double GetRigthSideCompressionResistance()
        {
            return
            this.m_designCode.BasePlateRightSideDesignCompressionResistance(
                this.GetSupportBearingResistance(),
                this.GetColumnFlangeAndWebCompressionResistance());
        }

        /// <summary>
        /// An unassigned delegate gives 0, so a missing component lowers the resistance instead of
        /// throwing.
        /// </summary>
        private double GetBasePlateBendingResistance()
        {
            if (m_OnBasePlateBendingResitance != null)
                return m_OnBasePlateBendingResitance();
            return 0;
        }

        /// <summary>
        /// Returns 0 when no web tension delegate is assigned.
        /// </summary>
        private double GetColumnWebTensionResistance()
        {
            if (m_OnColumnWebTensionResistance != null)
                return m_OnColumnWebTensionResistance();
            return 0;
        }

        /// <summary>
        /// Returns 0 when no bearing delegate is assigned.
        /// </summary>
        private double GetSupportBearingResistance()
        {
            if (m_OnSupportBearingResistance != null)
                return m_OnSupportBearingResistance();
            return 0;
        }

        /// <summary>
        /// Returns 0 when no flange/web compression delegate is assigned.
        /// </summary>
        private double GetColumnFlangeAndWebCompressionResistance()
        {
            if (m_OnColumnFlangeAndWebCompressionResistance != null)
                return m_OnColumnFlangeAndWebCompressionResistance();
            return 0;
        }

        #endregion Privates methods

        #region Public properties

        /// <summary>
        /// Sets/gets the column web tension resistance delegate.  
        /// </summary>
        public SideResistance ColumnWebTensionResistance
        {
            // Assigning null makes this component count as 0 in the tension side resistance.
            get { return m_OnColumnWebTensionResistance; }
            set { m_OnColumnWebTensionResistance = value; }
        }

        /// <summary>
        /// Sets/gets the base plate bending resistance delegate.
        /// </summary>
        public SideResistance BasePlateBendingResistance
        {
            // Assigning null makes plate bending count as 0 in both tension sides.
            get { return m_OnBasePlateBendingResitance; }
            set { m_OnBasePlateBendingResitance = value; }
        }

        /// <summary>
        /// Sets/gets the Support Bearing resistance delegate.
        /// </summary>
        public SideResistance SupportBearingResistance
        {
            // Assigning null makes bearing count as 0 in both compression sides.
            get { return m_OnSupportBearingResistance; }
            set { m_OnSupportBearingResistance = value; }
        }

        /// <summary>
        /// Sets/gets the Column flange and web compression resistance delegate.
        /// </summary>
        public SideResistance ColumnFlangeAndWebCompressionResistance
        {
            // Assigning null makes this component count as 0 in both compression sides.
            get { return m_OnColumnFlangeAndWebCompressionResistance; }
            set { m_OnColumnFlangeAndWebCompressionResistance = value; }
        }


        /// <summary>
        /// Gets the moment resistance of the base plate connection.
        /// </summary>
        public double MomentResistance
        {
            // Each read re-evaluates all arms, the eccentricity and the delegates.
            get
            {
                bool isLeftTension, isRigthTension;
                this.CalculateTensionAndCompression(out isLeftTension, out isRigthTension);
                return CalculateMomentResistance(isLeftTension, isRigthTension);
            }
        }
        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Initializes a new instance of <see cref="BasePlateMomentResistance"/>.
        /// </summary>
        /// <param name="loads"> The concrete support base plate uniaxial loads.</param>
        /// <param name="designCode"> The designCode.</param>
        /// <param name="columnDesignInfo">The column design info.</param>
        /// <param name="TopDistanceFromBoltsToColumnFlange">The distance between top valid bolt and column top flange weld.</param>
        /// <param name="BottomDistanceFromBoltsToColumnFlange">The distance between bottom valid bolt and column bottom flange weld.</param>
        public BasePlateMomentResistance(DesignConnectorBasePlateUniaxialLoads loads,
                                         DesignCodeEN designCode,
                                         RDesignColumnInfo columnDesignInfo,
                                         double TopDistanceFromBoltsToColumnFlange,
                                         double BottomDistanceFromBoltsToColumnFlange)
        {
            m_loads = loads;
            m_designCode = designCode;
            m_column = columnDesignInfo;
            // The top distance maps to the left side and the bottom distance to the right.
            m_leftDistanceFromBoltsToColumnFlangeWeld = TopDistanceFromBoltsToColumnFlange;
            m_rightDistanceFromBoltsToColumnFlangeWeld = BottomDistanceFromBoltsToColumnFlange;
        }

        /// <summary>
        /// A side is flagged in tension only when the design code returns a strictly positive
        /// flange force. A zero force counts as not in tension.
        /// </summary>
        private void CalculateTensionAndCompression(out bool isLeftTension, out bool isRigthTension)
        {
            var leftColumnFlangeForce = m_designCode.BasePlateColumnLeftFlangeForce(
                m_loads.Moment,
                m_loads.Axial,
                m_column.Depth,
                m_column.TopFlangeThickness);
            var rightColumnFlangeForce = m_designCode.BasePlateColumnRightFlangeForce(
               m_loads.Moment,
               m_loads.Axial,
               m_column.Depth,
               m_column.BotFlangeThickness);
            isLeftTension = leftColumnFlangeForce > 0;
            isRigthTension = rightColumnFlangeForce > 0;
        }

        #endregion Public methods

        #region Moment resistance calculations

        /// <summary>
        /// The left tension arm and right compression arm are combined into z by the design code.
        /// The tension values come first in both calls.
        /// </summary>
        private double GetLeftTensionAndRigthCompressionResistance()
        {
            var F = this.GetLoadEccentricity();

            var zc = this.GetRigthCompressionArm();

            var zt = this.GetLeftTensionArm();

            var z = this.m_designCode.BasePlateLeftTensionAndRightCompressionLeverArm(zt, zc);
            return m_designCode.BasePlateLeftTensionAndRightCompressionDesignMoment(
                this.GetLeftSideTensionResistance(),
                this.GetRigthSideCompressionResistance(),
                F, z, zt, zc);
        }

        /// <summary>
        /// Both tension arms are combined, left (zt1) before right (zt2).
        /// </summary>
        private double GetLeftTensionAndRigthTensionResistance()
        {
            var F = this.GetLoadEccentricity();

            var zt2 = this.GetRigthTensionArm();

            var zt1 = this.GetLeftTensionArm();

            var z = this.m_designCode.BasePlateLeftTensionAndRightTensionLeverArm(zt1, zt2);
            return m_designCode.BasePlateLeftTensionAndRightTensionDesignMoment(
                this.GetLeftSideTensionResistance(),
                this.GetRigthSideTensionResistance(),
                F, z, zt1, zt2);
        }

        /// <summary>
        /// Compression comes first here: the left compression arm is zc and the right tension arm
        /// is zt.
        /// </summary>
        private double GetLeftCompressionAndRigthTensionResistance()
        {
            var F = this.GetLoadEccentricity();

            var zt = this.GetRigthTensionArm();

            var zc = this.GetLeftCompressionArm();

            var z = this.m_designCode.BasePlateLeftCompressionAndRightTensionLeverArm(zc, zt);

            return m_designCode.BasePlateLeftCompressionAndRightTensionDesignMoment(
                this.GetLeftSideCompressionResistance(),
                this.GetRigthSideTensionResistance(),
                F, z, zc, zt);

        }

        /// <summary>
        /// zc2 is the left arm and zc1 the right. Both are passed left first, matching the side
        /// resistance order.
        /// </summary>
        private double GetLeftCompressionAndRigthCompressionResistance()
        {
            var F = this.GetLoadEccentricity();

            var zc1 = this.GetRigthCompressionArm();

            var zc2 = this.GetLeftCompressionArm();

            var z = this.m_designCode.BasePlateLeftCompressionAndRightCompressionLeverArm(zc2, zc1);

            return m_designCode.BasePlateLeftCompressionAndRightCompressionDesignMoment(
                this.GetLeftSideCompressionResistance(),
                this.GetRigthSideCompressionResistance(),
                F, z, zc2, zc1);

        }

        /// <summary>
        /// Chooses the case from the eccentricity e and the lever arms. For example, with positive
        /// axial force and both tension arms at 300: e = 400 gives left tension/right compression,
        /// e = 100 or e = -100 gives both in tension, and e = -400 gives left compression/right
        /// tension.
        /// </summary>
        private double CalculateMomentResistance(bool isLeftTension, bool isRigthTension)
        {
            var normalForce = this.m_loads.Axial;
            var eccentricity = this.GetLoadEccentricity();
            // Uses MathEx comparisons, so an axial force of zero goes to the compression-governed
            // branch below.
            if (MathEx.IsGreaterThan(normalForce, 0))
            {

                // Eccentricity beyond the left tension arm puts the right side into compression.
                if (MathEx.IsGreaterThan(eccentricity, this.GetLeftTensionArm()))
                {

                    return GetLeftTensionAndRigthCompressionResistance();
                }
                else if (MathEx.IsGreaterThan(eccentricity, 0) &&
                        MathEx.IsLessOrEqualThan(eccentricity, this.GetLeftTensionArm()))
                {

                    return GetLeftTensionAndRigthTensionResistance();
                }
                else if (MathEx.IsGreaterThan(eccentricity, -this.GetRigthTensionArm()) &&
                    MathEx.IsLessOrEqualThan(eccentricity, 0))
                {

                    return GetLeftTensionAndRigthTensionResistance();
                }
                else if (MathEx.IsLessOrEqualThan(eccentricity, -this.GetRigthTensionArm()))
                {

                    return GetLeftCompressionAndRigthTensionResistance();

                }

            }
            else
            {

                // With non-positive axial force and left and right compression arms of 200: e =
                // -250 gives left tension/right compression, e = 250 gives left compression/right
                // tension, and e = 100 or e = -100 gives both in compression.
                if (MathEx.IsLessOrEqualThan(eccentricity, -this.GetRigthCompressionArm()))
                {

                    return GetLeftTensionAndRigthCompressionResistance();

                }
                else if (MathEx.IsGreaterThan(eccentricity, this.GetLeftCompressionArm()))
                {

                    return GetLeftCompressionAndRigthTensionResistance();

                }
                else if (MathEx.IsGreaterThan(eccentricity, 0) &&
                        MathEx.IsLessThan(eccentricity, this.GetLeftCompressionArm()))
                {

                    return GetLeftCompressionAndRigthCompressionResistance();

                }
                else if (MathEx.IsGreaterThan(eccentricity, -this.GetRigthCompressionArm()) &&
                    MathEx.IsLessOrEqualThan(eccentricity, 0))
                {

                    return GetLeftCompressionAndRigthCompressionResistance();

                }




            }
            // Reached when no branch matches. One such case is a non-positive axial force with the
            // eccentricity equal to the left compression arm under MathEx comparisons.
            return 0;
        }

        #endregion Moment resistance calculations
    }
}
