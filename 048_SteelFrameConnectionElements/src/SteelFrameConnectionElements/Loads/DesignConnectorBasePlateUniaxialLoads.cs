using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.BasePlate;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// Base plate analysis loads for a given DESIGN requirement (LRFD/ASD)
    /// encapsulating a <see cref="BasePlateLoadsBase"/>analysis execution.
    /// The base plate analysis loads can be considered as control loads for any given connector design or base plate analysis.
    /// For example, a newly created connector base design case is subsequently updated with such analysis loads.
    /// </summary>
    public class DesignConnectorBasePlateUniaxialLoads
    {

        #region Cursor

        /// <summary>
        /// Cursor moving across all the load cases
        /// </summary>
        private readonly ILoadsCursor mLoadsCursor;

        /// <summary>
        /// Analysis results: all the load cases for the same base design case
        /// </summary>
        private BasePlateLoadsBase mLoads;

        /// <summary>
        /// Known axis of analysis
        /// </summary>
        private readonly BasePlateAxis mAxis;

        #endregion

        #region Analysis Access

        #region Column

        /// <summary>
        /// Column base load: column axial force
        /// </summary>
        private double GetColumnAxial()
        {
            // Every accessor reads the case the cursor points at now, so moving the cursor changes
            // every value this class returns without any other call.
            return mLoads.ColumnAxial(mLoadsCursor.Current);
        }

        /// <summary>
        /// Column base load: column shear force
        /// </summary>
        private double GetColumnShear()
        {
            // Minor axis shear is negated so both axes report shear in one sign convention; any
            // axis value other than Major or Minor gives zero.
            switch (mAxis)
            {
                case BasePlateAxis.Major:
                    return mLoads.ColumnShear(mAxis, mLoadsCursor.Current);

                case BasePlateAxis.Minor:
                    return -mLoads.ColumnShear(mAxis, mLoadsCursor.Current);

                default:
                    return 0;
            }
        }
        /// <summary>
        /// Column base load: column transversal shear force
        /// </summary>
        private double GetColumnTransversalShear()
        {
            // Transversal shear is the shear of the other axis, with the sign flip going the
            // opposite way from GetColumnShear: on the Major axis the Minor shear is negated, on
            // the Minor axis the Major shear is kept as is.
            switch (mAxis)
            {
                case BasePlateAxis.Major:
                    return -mLoads.ColumnShear(BasePlateAxis.Minor, mLoadsCursor.Current);

                case BasePlateAxis.Minor:
                    return mLoads.ColumnShear(BasePlateAxis.Major, mLoadsCursor.Current);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Column base load: column bending moment
        /// </summary>
        private double GetColumnMoment()
        {
            return mLoads.ColumnMoment(mAxis, mLoadsCursor.Current);
        }
        #endregion

        #region Base Plate

        /// <summary>
        /// Base plate load: axial force
        /// </summary>
        private double GetAxial()
        {
            return mLoads.Axial(mLoadsCursor.Current);
        }

        /// <summary>
        /// Base plate load: shear force
        /// </summary>
        private double GetShear()
        {
            double shear = 0;

            // This follows the same sign rule as GetColumnShear, here applied to base plate shear
            // instead of column shear.
            switch (mAxis)
            {
                case BasePlateAxis.Major:
                    shear = mLoads.Shear(mAxis, mLoadsCursor.Current);
                    break;

                case BasePlateAxis.Minor:
                    shear = -mLoads.Shear(mAxis, mLoadsCursor.Current);
                    break;

                default:
                    shear = 0;
                    break;
            }
            return shear;
        }

        /// <summary>
        /// Base plate load: transversal shear force
        /// </summary>
        private double GetTransversalShear()
        {
            double shear = 0;

            // This mirrors GetColumnTransversalShear: on the Major axis the Minor shear is
            // negated, and on the Minor axis the Major shear is returned unchanged.
            switch (mAxis)
            {
                case BasePlateAxis.Major:
                    shear = -mLoads.Shear(BasePlateAxis.Minor, mLoadsCursor.Current);
                    break;

                case BasePlateAxis.Minor:
                    shear = mLoads.Shear(BasePlateAxis.Major, mLoadsCursor.Current);
                    break;

                default:
                    shear = 0;
                    break;
            }
            return shear;
        }

        /// <summary>
        /// Base plate load: positive bending moment
        /// </summary>
        private double GetMoment()
        {
            return mLoads.Moment(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Base plate load: positive moment eccentricity
        /// </summary>
        private double GetEccentricity()
        {
            return mLoads.Eccentricity(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Base plate load: transversal moment eccentricity
        /// </summary>
        private double GetTransversalEccentricity()
        {
            double eccentricity = 0;

            // Unlike transversal shear, the eccentricity of the other axis is returned with no
            // sign change on either axis.
            switch (mAxis)
            {
                case BasePlateAxis.Major:
                    eccentricity = mLoads.Eccentricity(BasePlateAxis.Minor, mLoadsCursor.Current);
                    break;

                case BasePlateAxis.Minor:
                    eccentricity = mLoads.Eccentricity(BasePlateAxis.Major, mLoadsCursor.Current);
                    break;

                default:
                    eccentricity = 0;
                    break;
            }
            return eccentricity;

        }

        /// <summary>
        /// Anchor tension load at specified anchor
        /// </summary>
        /// <param name="AnchorIndex">Anchor index</param>
        private double GetAnchorTension(int AnchorIndex)
        {
            return mLoads.AnchorTension(mAxis, mLoadsCursor.Current, AnchorIndex);
        }
        /// <summary>
        /// Maximum anchor tension load
        /// </summary>
        private double GetMaxAnchorsTension()
        {
            return mLoads.MaxAnchorsTension(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Minimum anchor tension load
        /// </summary>
        private double GetMinAnchorsTension()
        {
            return mLoads.MinAnchorsTension(mAxis, mLoadsCursor.Current);
        }

        /// <summary>
        /// Base plate bearing length under the column
        /// </summary>
        private double GetBearingLength()
        {
            return mLoads.BearingLength(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Base plate positive at neutral axis angle, from base plate, with positive Z axis
        /// </summary>
        private double GetNeutralAxisAngle()
        {
            return mLoads.NeutralAxisAngle(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Base plate bearing at the base plate-concrete interface, in Ksi
        /// </summary>
        private xyz[][] GetConcreteBearing()
        {
            return mLoads.ConcreteBearing(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Maximum base plate bearing at the base plate-concrete interface, in Ksi
        /// </summary>
        private double GetMaxConcreteStress()
        {
            return mLoads.MaxConcreteStress(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Minimum base plate bearing at the base plate-concrete interface, in Ksi
        /// </summary>
        private double GetMinConcreteStress()
        {
            return mLoads.MinConcreteStress(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Load case description
        /// </summary>
        private string GetLoadDescription()
        {
            return mLoads.Description(mLoadsCursor.Current);
        }
        /// <summary>
        /// Load case type
        /// </summary>
        private DesignLoadType GetLoadType()
        {
            return mLoads.LoadType(mLoadsCursor.Current);
        }


        /// <summary>
        /// Anchor group controlling shear breakout
        /// </summary>
        private TAnchorGroups GetAnchorGroupForShearBreakout()
        {
            return mLoads.AnchorGroupsForShearBreakout(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Anchor group controlling side face blowout
        /// </summary>
        private TAnchorGroups GetAnchorGroupForSideFaceBlowout()
        {
            return mLoads.AnchorGroupsForSideFaceBlowout(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Anchor group controlling tensile breakout
        /// </summary>
        private TAnchorGroups GetAnchorGroupForTensileBreakout()
        {
            return mLoads.AnchorGroupsForTensileBreakout(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Anchor group controlling splitting
        /// </summary>
        private TAnchorGroups GetAnchorGroupForSplitting()
        {
            return mLoads.AnchorGroupsForSplitting(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Anchor group controlling shear pryout
        /// </summary>
        private TAnchorGroups GetAnchorGroupForShearPryout()
        {
            return mLoads.AnchorGroupsForShearPryout(mAxis, mLoadsCursor.Current);
        }

        /// <summary>
        /// Base plate bending moment at positive X along base plate
        /// </summary>
        /// <param name="Position">Distance from centerline</param>
        /// <param name="SwitchAppliedLoadsSign">when true, the signs of applied loads are switched</param>
        private double GetMomentAt(double Position, bool SwitchAppliedLoadsSign)
        {
            return mLoads.MomentAt(mAxis, mLoadsCursor.Current, Position, SwitchAppliedLoadsSign);
        }

        /// <summary>
        /// Solution found in base plate analysis?
        /// </summary>
        private bool GetAnalysisSolved()
        {
            return mLoads.Solved(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Effective length for effetice dimensions A in Manual 16e
        /// </summary>
        private double GetEffectiveLength()
        {
            return mLoads.EffectiveLength(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Maximum concrete bearing strength for effetice dimensions A in Manual 16e
        /// </summary>
        private double GetMaxConcreteBearingStrength()
        {
           return mLoads.MaxConcreteBearingStrength(mAxis, mLoadsCursor.Current);
        }
        /// <summary>
        /// Effective width for effetice dimensions A in Manual 16e
        /// </summary>
        private double GetEffectiveWidth()
        {
            return mLoads.EffectiveWidth(mAxis, mLoadsCursor.Current);
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Allocates all analysis results connector base design notes to a specified design requirement
        /// </summary>
        /// <param name="LoadsCursor">design load cursor</param>
        /// <param name="Axis">Axis of analysis</param>
        public DesignConnectorBasePlateUniaxialLoads(ILoadsCursor LoadsCursor, BasePlateAxis Axis)
        {
            // Results are not set here; until AssignAnalysisLoads runs, every accessor that reads
            // results from the cursor throws NullReferenceException.
            mLoadsCursor = LoadsCursor;
            mAxis = Axis;
        }

        /// <summary>
        /// Transversal bending moment at specified distance from centerline
        /// </summary>
        /// <param name="Position">Distance from centerline</param>
        /// <param name="Mirror">Mirrors the load</param>
        /// <param name="Moment">Bending moment</param>
        /// <param name="TransverseLength">Transverse length</param>
        public void TransversalBearingMomentAt(double Position, bool Mirror, out double Moment, out double TransverseLength)
        {
            // Both out values come from the loads object for this axis and the current case;
            // Mirror is passed through unchanged.
            mLoads.TransversalBearingMomentAt(mAxis, mLoadsCursor.Current, Position, Mirror, out Moment, out TransverseLength);
        }

        #endregion

        #region Properties
        

        /// <summary>
        /// Load system description
        /// </summary>
        public string Description { get { return GetLoadDescription(); } }

        /// <summary>
        /// Number of loads being considered
        /// </summary>
        public int Count { get { return mLoadsCursor.Count; } }
        /// <summary>
        /// Load ID assigned in loads database
        /// </summary>
        public int ID { get { return mLoadsCursor.CurrentID; } }


        /// <summary>
        /// load type
        /// </summary>
        public DesignLoadType LoadType { get { return GetLoadType(); } }

        /// <summary>
        /// Column base load: column axial force
        /// </summary>
        public double ColumnAxial { get { return GetColumnAxial(); } }


        /// <summary>
        /// Column base load: shear force
        /// </summary>
        public double ColumnShear { get { return GetColumnShear(); } }
        /// <summary>
        /// Column base load: transversal shear force
        /// </summary>
        public double ColumnTransversalShear { get { return GetColumnTransversalShear(); } }


        /// <summary>
        /// Column base load: bending moment
        /// </summary>
        public double ColumnMoment { get { return GetColumnMoment(); } }


        /// <summary>
        /// Base plate load: axial force
        /// </summary>
        public double Axial { get { return GetAxial(); } }


        /// <summary>
        /// Base plate load: shear force
        /// </summary>
        public double Shear { get { return GetShear(); } }
        /// <summary>
        /// Base plate load: transversal shear force
        /// </summary>
        public double TransversalShear { get { return GetTransversalShear(); } }

        /// <summary>
        /// Base plate load: maximum absolute positive bending moment about major axis
        /// </summary>
        public double MaxAbsMajorAxisMoment
        {
            get
            {
                    // This reads the Major axis over all cases no matter which axis this instance
                    // was built for, and it does not use the cursor.
                    return mLoads.MaxAbsMoment(BasePlateAxis.Major);
            }
        }
        /// <summary>
        /// Base plate load: positive bending moment
        /// </summary>
        public double Moment { get { return GetMoment(); } }
        /// <summary>
        /// Base plate load: positive moment eccentricity
        /// </summary>
        public double Eccentricity { get { return GetEccentricity(); } }
        /// <summary>
        /// Base plate load: transversal moment eccentricity
        /// </summary>
        public double TransversalEccentricity { get { return GetTransversalEccentricity(); } }

        /// <summary>
        /// Base plate bending moment at positive X along base plate
        /// </summary>
        /// <param name="Position">Distance from centerline</param>
        /// <param name="SwitchAppliedLoadsSign">when true, the signs of applied loads are switched</param>
        public double MomentAt(double Position, bool SwitchAppliedLoadsSign)
        {
            return GetMomentAt(Position, SwitchAppliedLoadsSign);
        }

        /// <summary>
        /// Anchor tension load at specified anchor
        /// </summary>
        /// <param name="AnchorIndex">Anchor index</param>
        public double AnchorTension(int AnchorIndex)
        {
            return GetAnchorTension(AnchorIndex);
        }
        /// <summary>
        /// Maximum anchor tension load
        /// </summary>
        public double MaxAnchorsTension { get { return GetMaxAnchorsTension(); } }
        /// <summary>
        /// Minimum anchor tension load
        /// </summary>
        public double MinAnchorsTension { get { return GetMinAnchorsTension(); } }

        /// <summary>
        /// Base plate bearing length under the column
        /// </summary>
        public double BearingLength { get { return GetBearingLength(); } }
        /// <summary>
        /// Base plate positive at neutral axis angle, from base plate, with positive Z axis
        /// </summary>
        public double NeutralAxisAngle { get { return GetNeutralAxisAngle(); } }
        /// <summary>
        /// Base plate bearing at the base plate-concrete interface, in Ksi
        /// </summary>
        public xyz[][] ConcreteBearing { get { return GetConcreteBearing(); } }
        /// <summary>
        /// Maximum base plate bearing at the base plate-concrete interface, in Ksi
        /// </summary>
        public double MaxConcreteStress { get { return GetMaxConcreteStress(); } }
        /// <summary>
        /// Minimum base plate bearing at the base plate-concrete interface, in Ksi
        /// </summary>
        public double MinConcreteStress { get { return GetMinConcreteStress(); } }


        /// <summary>
        /// Solution found in base plate analysis?
        /// </summary>
        public bool AnalysisSolved { get { return GetAnalysisSolved(); } }

        /// <summary>
        /// Effective length for effetice dimensions A
        /// </summary>
        public double EffectiveLength
        {
            get { return GetEffectiveLength(); }
        }
        /// <summary>
        /// Effective width for effetice dimensions A
        /// </summary>
        public double EffectiveWidth
        {
            get { return GetEffectiveWidth(); }
        }
        /// <summary>
        /// Maximum concrete bearing strength for effetice dimensions A
        /// </summary>
        public double MaxConcreteBearingStrength
        {
            get { return GetMaxConcreteBearingStrength(); }
        }
        /// <summary>
        /// Calculation report log for effectie dimension A
        /// </summary>
        public RDesignLog EffectiveDimensionsDesignLog()
        {
            // The log is built for this axis and the current case.
            return  mLoads.EffectiveDiemnsionsDesignLog(mAxis, mLoadsCursor.Current);
        }


        /// <summary>
        /// Anchor group controlling split cone breakout
        /// </summary>
        public TAnchorGroups AnchorGroupsForSplitting { get { return GetAnchorGroupForSplitting(); } }
        /// <summary>
        /// Anchor group controlling tensile breakout
        /// </summary>
        public TAnchorGroups AnchorGroupsForTensileBreakout { get { return GetAnchorGroupForTensileBreakout(); } }
        /// <summary>
        /// Anchor group controlling side face blowout
        /// </summary>
        public TAnchorGroups AnchorGroupsForSideFaceBlowout { get { return GetAnchorGroupForSideFaceBlowout(); } }
        /// <summary>
        /// Anchor group controlling shear breakout
        /// </summary>
        public TAnchorGroups AnchorGroupsForShearBreakout { get { return GetAnchorGroupForShearBreakout(); } }
        /// <summary>
        /// Anchor group controlling shear pryout
        /// </summary>
        public TAnchorGroups AnchorGroupsForShearPryout { get { return GetAnchorGroupForShearPryout(); } }
        #endregion

        #region Design Changes

        /// <summary>
        /// Assigns a different base plate analysis results
        /// </summary>
        /// <param name="analysisLoads">Base plate analysis results</param>
        public void AssignAnalysisLoads(BasePlateLoadsBase analysisLoads)
        {
            // Replacing the results object here changes what every accessor returns, with no need
            // to rebuild this instance.
            mLoads = analysisLoads;
        }
        /// <summary>
        /// Invalidates anchor group definitions due to design changes that will affect anchor effective group
        /// and assigns the new anchor effective depth
        /// </summary>
        public void InvalidateAnchorGroups(double newEffectiveDepth)
        {
            // Groups are invalidated before the new depth is assigned, so the depth applies to the
            // groups rebuilt afterwards.
            mLoads.InvalidateAnchorGroups();
            mLoads.AssignAnchorEffectiveDepth(newEffectiveDepth);
        }

        #endregion

        #region Derived Properties

        /// <summary>
        /// Resultant bearing force
        /// </summary>
        public double CompressionResultant
        {
            get
            {
                
                // A null bearing mesh, such as a case where nothing bears on the concrete, gives a
                // zero resultant instead of an exception.
                if (GetConcreteBearing() == null)
                {
                    return 0;
                }

                //Bearing planes are planes on the same level to which the pressure mesh is attached.
                //  The resultant bearing force is the volume of the bearing pressure prism times the pressure value.

                //Compute pressure value
                double meshArea = 0;
                double effectivePressure = 0;
                int counter = 0;

                // Each call to GetConcreteBearing goes back to the loads object, so the mesh is
                // fetched again on every loop pass.
                for (int xPressurePlane = 0; xPressurePlane < GetConcreteBearing().Length; xPressurePlane++)
                {
                    if (GetConcreteBearing()[xPressurePlane] != null)
                    {
                        // Only the plan area in XY is summed; the pressure stored in z does not
                        // count toward the area.
                        meshArea += MathXYZ.AreaXY(GetConcreteBearing()[xPressurePlane]);
                    }
                }

                // This zero check comes before the division below, so a mesh of null planes or
                // zero area returns zero.
                if (MathEx.IsZero(meshArea))
                {
                    return 0;
                }

                for (int xPressurePlane = 0; xPressurePlane < GetConcreteBearing().Length; xPressurePlane++)
                {
                    if (GetConcreteBearing()[xPressurePlane] == null)
                    {
                        continue;
                    }

                    for (int yPressurePlane = 0; yPressurePlane < GetConcreteBearing()[xPressurePlane].Length; yPressurePlane++)
                    {
                        // The pressure is a plain average of the node z values, not weighted by
                        // area. For example, nodes at 1 and 3 with a mesh area of 10 give a
                        // resultant of 10 × 2 = 20.
                        effectivePressure += GetConcreteBearing()[xPressurePlane][yPressurePlane].z;
                        counter++;
                    }
                }

                // The counter cannot be zero here only as long as a nonzero area also means at
                // least one node has been counted.
                effectivePressure /= counter;

                //Compute volume and return resutlant
                return meshArea * effectivePressure;
            }
        }

        /// <summary>
        /// True when any case, not just the current one, has a positive axial load with no Major
        /// axis moment; the Minor axis moment is not checked.
        /// </summary>
        public bool HasAxialTensionOnlyCase
        {
            get
            {
                for (int xLoadIndex = 0; xLoadIndex < mLoads.Count; xLoadIndex++)
                {
                    if (MathEx.IsGreaterThan(mLoads.Axial(xLoadIndex), MathEx.ZERO)
                        && MathEx.IsZero(mLoads.Moment(BasePlateAxis.Major, xLoadIndex))
                        )
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        #endregion

    }
}
