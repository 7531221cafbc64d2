/*
 * Works out the load effects and capacities used to check a bolted web splice plate. It first
 * combines the factored dead-load and live-load shears into a design shear. Service moment,
 * horizontal force and shear for each sign of flexure are computed lazily and cached per load ID.
 * CalculateServiceLoad fills all three caches of one sign at once from the controlling and
 * non-controlling flange stresses, and records a DesignLoadDetails entry. Bolt-group geometry
 * (eccentricity, extreme distances, polar moment) turns those effects into per-bolt vertical,
 * horizontal and resultant forces. The LoadIdsAlreadyLoggedPos/Neg sets, shared with the fatigue
 * routines, decide whether equations go to ReferencesStorage again for a load.
 */
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using General.Core;
using static AASHTOConnectionDesign.AASHTO_10.DesignCode.DesignCodeAASHTO;
using Bentley.Structural.UnitsApi1;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    /// <summary>
    /// Represents the entire Web Plate Design.
    /// </summary>
    internal partial class WebPlateDesign : IDesignReport
    {
        #region Nested Routines
        // Under the negative LL
        private double FactoredShearNegFlexure(bool LLOnly = false)
        {
            // Builds Vu term by term and, when ReferencesStorage is enabled, a matching text
            // expression that is logged once at the end. Each dead-load term uses eta times its
            // maximum factor when it has the same sign as the negative live-load shear, and its
            // minimum factor divided by eta when it opposes it. Example: Eta = 1.0, MinFactorDC1 =
            // 0.9, ShearDC1 = 10, ShearLLNeg = -20 gives a product of -200, so DC1 adds (1.0/1.0)
            // * 0.9 * 10 = 9.
            var StrEquation = "";
            var EqToAdd = "";
            var Vu = 0.0;//Factored shear under negative LL

            // With LLOnly set, all four dead-load terms are skipped and Vu is only the live-load
            // term added below, so the logged expression then starts with " + ".
            if (!LLOnly)
            {
                #region Factored Shear Under the Negative LL

                // The test is on the product, so a zero value in either load counts as the same
                // sign and takes the maximum-factor branch.
                if (m_loads.ShearLLNeg * m_loads.ShearDC1 >= 0) // The sign of both loads is the same
                {
                    Vu += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.ShearDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity q = m_loads.ShearDC1.FromDataType(DataType.Shear);
                        EqToAdd = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), q.ToSmartString());
                        StrEquation += EqToAdd;
                    }
                }
                else
                {
                    // Opposing dead load relieves the live-load shear, so it is scaled by the
                    // minimum factor and by 1/eta rather than eta.
                    Vu += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.ShearDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity q = m_loads.ShearDC1.FromDataType(DataType.Shear);
                        EqToAdd = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), q.ToSmartString());
                        StrEquation += EqToAdd;
                    }
                }


                if (m_loads.ShearLLNeg * m_loads.ShearDC2 >= 0) // The sign of both loads is the same
                {
                    Vu += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.ShearDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity q = m_loads.ShearDC2.FromDataType(DataType.Shear);
                        // DC1 always writes the first term when LLOnly is false, so this and the
                        // later terms begin with " + " to join the running expression.
                        EqToAdd = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), q.ToSmartString());
                        StrEquation += EqToAdd;
                    }
                }
                else
                {
                    Vu += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.ShearDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity q = m_loads.ShearDC2.FromDataType(DataType.Shear);
                        EqToAdd = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), q.ToSmartString());
                        StrEquation += EqToAdd;
                    }
                }


                if (m_loads.ShearLLNeg * m_loads.ShearDW >= 0) // The sign of both loads is the same
                {
                    Vu += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.ShearDW;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity q = m_loads.ShearDW.FromDataType(DataType.Shear);
                        EqToAdd = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), q.ToSmartString());
                        StrEquation += EqToAdd;
                    }
                }
                else
                {
                    Vu += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.ShearDW;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity q = m_loads.ShearDW.FromDataType(DataType.Shear);
                        EqToAdd = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), q.ToSmartString());
                        StrEquation += EqToAdd;
                    }
                }


                if (m_loads.ShearLLNeg * m_loads.ShearFSW >= 0) // The sign of both loads is the same
                {
                    Vu += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.ShearFSW;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity q = m_loads.ShearFSW.FromDataType(DataType.Shear);
                        EqToAdd = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), q.ToSmartString());
                        StrEquation += EqToAdd;
                    }
                }
                else
                {
                    Vu += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * m_loads.ShearFSW;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity q = m_loads.ShearFSW.FromDataType(DataType.Shear);
                        EqToAdd = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), q.ToSmartString());
                        StrEquation += EqToAdd;
                    }
                }
                #endregion
            }
            // The live-load term is added in every case, including when LLOnly is true, always
            // with eta and the maximum live-load factor.
            Vu += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.ShearLLNeg;
            if (ReferencesStorage.Enabled)
            {
                Quantity q = m_loads.ShearLLNeg.FromDataType(DataType.Shear);
                EqToAdd = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), q.ToSmartString());
                StrEquation += EqToAdd;
            }
            if (ReferencesStorage.Enabled)
            {
                Quantity q = Vu.FromDataType(DataType.Shear);
                // Placeholder {0} is the bold marker wrapped around the total, {1} is the joined
                // expression and {2} is Vu as a shear quantity.
                ReferencesStorage.AddEquation(string.Format("Factored shear under negative LL = {1} = {0}{2}{0}\n", EquationStyles.BOLD, StrEquation, q.ToSmartString()), "");
            }
            return Vu;
        }


        #endregion nested routines

        #region Properities

        /// <summary>
        /// Recomputes when nothing is cached yet or when m_loads now holds a different load than
        /// the one last computed. CalculateServiceLoad runs before m_LastServiceID is updated,
        /// because it compares the two IDs to clear the other flexure sign's caches. The load ID is
        /// added to the positive logged set afterwards, so the first computation for a load is
        /// reported and later ones on the controlling side are not.
        /// </summary>
        public double ServiceMomentPosFlexure
        {
            get
            {
                if (!m_ServiceMomentPosFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(PositiveFlexure: true);
                    m_LastServiceID = m_loads.ID;
                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }

                // CalculateServiceLoad assigns this cache through the setter, so it holds a value
                // by the time it is read here.
                return m_ServiceMomentPosFlexure.Value;
            }
            set
            {
                // Writes the cache directly without any recalculation; CalculateServiceLoad relies
                // on this to store results without calling back into itself.
                m_ServiceMomentPosFlexure = value;
            }
        }
        /// <summary>
        /// Set by CalculateServiceLoad to the positive-flexure service shear times the bolt-group
        /// horizontal eccentricity.
        /// </summary>
        public double AdditionalSerciceMomentDueToEccPosFlexure { get; set; }
        /// <summary>
        /// One CalculateServiceLoad call fills moment, horizontal force and shear together, so
        /// after any of the three positive getters runs for a load, the other two return their
        /// caches without recomputing.
        /// </summary>
        public double ServiceHorizontalForcePosFlexure
        {
            get
            {
                if (!m_ServiceHorizontalForcePosFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(PositiveFlexure: true);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }

                return m_ServiceHorizontalForcePosFlexure.Value;
            }
            set
            {
                m_ServiceHorizontalForcePosFlexure = value;
            }
        }
        public double ServiceShearForcePosFlexure
        {
            get
            {
                if (!m_ServiceShearForcePosFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(PositiveFlexure: true);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }

                return m_ServiceShearForcePosFlexure.Value;
            }
            set
            {
                m_ServiceShearForcePosFlexure = value;
            }
        }
        public void CalculateServiceLoad(bool PositiveFlexure)
        {
            // Each call starts a new DesignLoadDetails record describing this load and flexure
            // sign; it is filled as the values are worked out and stored at the end.
            var DLD = new DesignLoadDetails();
            DLD.LoadID = m_loads.ID;
            DLD.Description = m_loads.Description;
            DLD.TypeOfFlexure = PositiveFlexure;

            // Values of the other flexure sign belong to the previous load once the load changes,
            // so they are cleared and worked out again by their own getters.
            if (m_loads.ID != m_LastServiceID)
            {
                if (PositiveFlexure) { m_ServiceMomentNegFlexure = null; m_ServiceHorizontalForceNegFlexure = null; m_ServiceShearForceNegFlexure = null; }
                else { m_ServiceMomentPosFlexure = null; m_ServiceHorizontalForcePosFlexure = null; m_ServiceShearForcePosFlexure = null; }
            }
            
            // assume controlling flange and non controlling flange
            DLD.ControllingFlangeSide = Location == PlateAssemblyLocationEnum.Right ? true : false;
            
            // A Right plate assembly is treated as the controlling-flange side. The flange
            // stresses for that side are read from SideOfBeam.LeftSide, and all other locations read
            // from Right.
            var ControllingFlange = Location == PlateAssemblyLocationEnum.Right ? true : false;
            // The current logging flag is saved here so it can be restored at the end after it may
            // have been switched off below.
            var ReferencesStorage_Enabled = ReferencesStorage.Enabled;

            // Only the controlling-flange side suppresses the log, and only for a load already
            // logged for the same flexure sign; the other side logs whenever logging was enabled.
            if (ControllingFlange && PositiveFlexure && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            else if (ControllingFlange && !PositiveFlexure && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            // [2] = top and bottom flange         [0]  and [1]
            var Fbus = new double[2];
            if (PositiveFlexure)
            {
                // Fbus[0] holds the top flange stress and Fbus[1] the bottom. The flange enum is
                // later cast to an index, so LeftTopFlange and LeftBottomFlange must stay equal to
                // 0 and 1.
                Fbus[0] = TopFlangeBendingStressesPosFlexure(m_member, FlangeLocation.LeftTopFlange, ControllingFlange ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
                Fbus[1] = BottomFlangeBendingStressesPosFlexure(m_member, FlangeLocation.LeftBottomFlange, ControllingFlange ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
            }
            else
            {
                // negative flexure
                Fbus[0] = TopFlangeBendingStressesNegFlexure(m_member, FlangeLocation.LeftTopFlange, ControllingFlange ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
                // The stress side is taken from SideOfBeam.LeftSide for the controlling side and
                // RightSide otherwise, as the comment above describes.
                Fbus[1] = BottomFlangeBendingStressesNegFlexure(m_member, FlangeLocation.LeftBottomFlange, ControllingFlange ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
            }

            // The top flange controls by default.
            var controllingFlange = FlangeLocation.LeftTopFlange;
            var noControllingFlange = FlangeLocation.LeftBottomFlange;
            var controllingMemberInfo = m_member;
            DLD.ControllingFlange = true;
            // The bottom flange takes over only when the top stress is strictly smaller, so a tie
            // keeps the top flange. Example: Fbus = {12.0, 15.0} makes the bottom flange control,
            // giving f_cf = 15.0 and f_ncf = 12.0.
            if (Fbus[0] < Fbus[1])
            {
                noControllingFlange = FlangeLocation.LeftTopFlange;
                controllingFlange = FlangeLocation.LeftBottomFlange;
                controllingMemberInfo = m_member;
                DLD.ControllingFlange = false;
            }

            // The flange locations are cast to Fbus indices here, which is why only the Left
            // flange values, 0 and 1, may be used until the values are read.
            var f_cf = Fbus[(int)controllingFlange];
            var f_ncf = Fbus[(int)noControllingFlange];
            DLD.f_cf = f_cf;
            DLD.f_ncf = f_ncf;
            if (ReferencesStorage.Enabled)
            {
                // Relabelling to the Right flanges happens after f_cf and f_ncf are read, so it
                // changes only the reported names, not the stresses.
                if (!DLD.ControllingFlangeSide)
                {
                    controllingFlange = controllingFlange == FlangeLocation.LeftTopFlange ? FlangeLocation.RightTopFlange : FlangeLocation.RightBottomFlange;
                    noControllingFlange = noControllingFlange == FlangeLocation.LeftTopFlange ? FlangeLocation.RightTopFlange : FlangeLocation.RightBottomFlange;
                }
                ReferencesStorage.AddEquation(string.Format("Controlling Flange is {0}{1}{0} and non-controlling flange is {0}{2}{0}", EquationStyles.BOLD, DesignCodeAASHTO.FlangeLocationToString(controllingFlange), DesignCodeAASHTO.FlangeLocationToString(noControllingFlange)), "");
                // The reported stresses are built as kip per square inch, so f_cf and f_ncf are
                // treated as being in those units.
                var f_sUnit = Quantity.FromF_PER_L2(f_cf, ForceUnit.Kip, LengthUnit.Inch);
                var f_osUnit = Quantity.FromF_PER_L2(f_ncf, ForceUnit.Kip, LengthUnit.Inch);
                ReferencesStorage.AddEquation(string.Format("Controlling Flange stress, f_s = {0}{1}{0} and non-controlling flange stress, f_os = {0}{2}{0}", EquationStyles.BOLD, f_sUnit.ToSmartString(), f_osUnit.ToSmartString()), "");
            }
            if (PositiveFlexure)
            {
                // Assigning through the setters stores the results straight into the caches that
                // the getters read, and the same tw, clear depth and flange stresses drive both
                // the moment and the horizontal force.
                ServiceMomentPosFlexure = m_designCode.WebPlateDesignMomentSW(controllingMemberInfo.tw, controllingMemberInfo.ClearDepth, f_cf, f_ncf);
                ServiceHorizontalForcePosFlexure = m_designCode.WebPlateDesignHorizontalForceSW(controllingMemberInfo.tw, controllingMemberInfo.ClearDepth, f_cf, f_ncf);
                // The shear comes from the factored-shear routine for positive flexure with all
                // dead-load terms included.
                ServiceShearForcePosFlexure = FactoredShearPosFlexure(LLOnly: false);

                if (m_ServiceShearForcePosFlexure.HasValue)
                {
                    // additional bending = Vu x e
                    AdditionalSerciceMomentDueToEccPosFlexure = EqWebSpliceDesignAdditionalMs.Calc(m_ServiceShearForcePosFlexure.Value, BoltGroupHorzEcc());
                }
                // The record copies the cached values, with zero used where a cache is empty.
                DLD.Muw = m_ServiceMomentPosFlexure.HasValue ? m_ServiceMomentPosFlexure.Value : 0;
                DLD.Huw = m_ServiceHorizontalForcePosFlexure.HasValue ? m_ServiceHorizontalForcePosFlexure.Value : 0;
                if (m_ServiceShearForcePosFlexure.HasValue)
                {
                    DLD.Vuw = m_ServiceShearForcePosFlexure.Value;
                    DLD.Muv = AdditionalSerciceMomentDueToEccPosFlexure;
                }
                else
                {
                    DLD.Vuw = 0;
                    DLD.Muv = 0;
                }
            }
            else
            {
                // negative flexure
                ServiceMomentNegFlexure = m_designCode.WebPlateDesignMomentSW(controllingMemberInfo.tw, controllingMemberInfo.ClearDepth, f_cf, f_ncf);
                // Negative flexure mirrors the positive branch, but the shear comes from
                // FactoredShearNegFlexure above.
                ServiceHorizontalForceNegFlexure = m_designCode.WebPlateDesignHorizontalForceSW(controllingMemberInfo.tw, controllingMemberInfo.ClearDepth, f_cf, f_ncf);
                // Its dead-load terms are signed against the negative live-load shear.
                ServiceShearForceNegFlexure = FactoredShearNegFlexure(LLOnly: false);
                if (m_ServiceShearForceNegFlexure.HasValue)
                {
                    // additional moment = Vu x e
                    AdditionalSerciceMomentDueToEccNegFlexure = EqWebSpliceDesignAdditionalMs.Calc(m_ServiceShearForceNegFlexure.Value, BoltGroupHorzEcc());
                }
                // The record copies the negative-flexure caches, with zero used where a cache is
                // empty.
                DLD.Muw = m_ServiceMomentNegFlexure.HasValue ? m_ServiceMomentNegFlexure.Value : 0;
                DLD.Huw = m_ServiceHorizontalForceNegFlexure.HasValue ? m_ServiceHorizontalForceNegFlexure.Value : 0;
                if (m_ServiceShearForceNegFlexure.HasValue)
                {
                    DLD.Vuw = m_ServiceShearForceNegFlexure.Value;
                    DLD.Muv = AdditionalSerciceMomentDueToEccNegFlexure;
                }
                else
                {
                    DLD.Vuw = 0;
                    DLD.Muv = 0;
                }
            }

            // The saved flag is restored whether or not logging was switched off above, so callers
            // see the same ReferencesStorage state as before the call.
            ReferencesStorage.Enabled = ReferencesStorage_Enabled;

            // Each call builds a new DesignLoadDetails, so whether a repeat calculation adds a
            // second entry depends on how that type defines equality.
            if (!mServiceLoadDetails.Contains(DLD))
            {
                mServiceLoadDetails.Add(DLD);
            }

        }

        /// <summary>
        /// Works like the positive getter, but it calls CalculateServiceLoad for negative flexure
        /// and records the load in LoadIdsAlreadyLoggedNeg.
        /// </summary>
        public double ServiceMomentNegFlexure
        {
            get
            {
                if (!m_ServiceMomentNegFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(PositiveFlexure: false);
                    m_LastServiceID = m_loads.ID;
                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }

                return m_ServiceMomentNegFlexure.Value;
            }
            set
            {
                m_ServiceMomentNegFlexure = value;
            }
        }
        /// <summary>
        /// Set by CalculateServiceLoad to the negative-flexure service shear times the bolt-group
        /// horizontal eccentricity.
        /// </summary>
        public double AdditionalSerciceMomentDueToEccNegFlexure { get; set; }
        /// <summary>
        /// Filled by the same negative-flexure CalculateServiceLoad call as the moment and shear,
        /// so one call serves all three negative getters for a load.
        /// </summary>
        public double ServiceHorizontalForceNegFlexure
        {
            get
            {
                if (!m_ServiceHorizontalForceNegFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(PositiveFlexure: false);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }

                return m_ServiceHorizontalForceNegFlexure.Value;
            }
            set
            {
                m_ServiceHorizontalForceNegFlexure = value;
            }
        }
        public double ServiceShearForceNegFlexure
        {
            get
            {
                if (!m_ServiceShearForceNegFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(PositiveFlexure: false);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }

                return m_ServiceShearForceNegFlexure.Value;
            }
            set
            {
                m_ServiceShearForceNegFlexure = value;
            }
        }

        /// <summary>
        /// Plate height is an edge distance above and below plus the spacing between rows. Example:
        /// edge distance 1.5, 5 rows, spacing 3 gives 2 * 1.5 + 4 * 3 = 15.
        /// </summary>
        private double SplicePlateHeight()
        {
            return 2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
        }

        private int GetNumberOfSplicePlates()
        {
            // A double plate counts as two plates in every section property and in the per-plate
            // bolt share below.
            return m_webPlate.DoublePlate ? 2 : 1;
        }

        /// <summary>
        /// Plate count times thickness times the same height as SplicePlateHeight. Example: double
        /// plate, thickness 0.5, height 15 gives 2 * 0.5 * 15 = 15.
        /// </summary>
        private double GetSplicePlateGrossArea()
        {
            return GetNumberOfSplicePlates() * m_webPlate.PlateThickness * (2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing);
        }

        /// <summary>
        /// Rectangle modulus t*h^2/6 times the plate count. Example: double plate, t = 0.5, h = 15
        /// gives 2 * 0.5 * 225 / 6 = 37.5.
        /// </summary>
        private double GetSplicePlateGrossSectionModulus()
        {
            return GetNumberOfSplicePlates() * (m_webPlate.PlateThickness / 6.0) * (2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing) * (2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing);
        }

        /// <summary>
        /// Equals I/c with I = n*t*h^3/12 and c = h/2, negated for the top fiber. It has the same
        /// size as the gross modulus, so the example above gives -37.5 here and +37.5 at the
        /// bottom.
        /// </summary>
        private double GetSplicePlateVerticalSectionModulusTop()
        {
            return -(GetNumberOfSplicePlates() * m_webPlate.PlateThickness * SplicePlateHeight() * SplicePlateHeight() * SplicePlateHeight() / 12.0) / (SplicePlateHeight() / 2);
        }

        private double GetSplicePlateVerticalSectionModulusBottom()
        {
            return GetNumberOfSplicePlates() * m_webPlate.PlateThickness * SplicePlateHeight() * SplicePlateHeight() * SplicePlateHeight() / 12.0 / (SplicePlateHeight() / 2);
        }

        /// <summary>
        /// Distance from the middle of the member gap to the bolt-group centroid: half the column
        /// span plus the internal edge distance plus half the gap. Example: 2 columns at spacing 3,
        /// edge distance 1.5, gap 0.5 gives 1.5 + 1.5 + 0.25 = 3.25.
        /// </summary>
        private double BoltGroupHorzEcc()
        {
            return (BoltsColumns - 1) / 2.0 * m_bolts.TransverseSpacing + (m_bolts.InternalEdgeDistance + (0.5) * m_member.Gap);
        }

        private double VerticalDistToExtreemBotlRow()
        {
            // Distance from the group centroid to the outermost row. Example: 5 rows at spacing 3
            // gives 2 * 3 = 6.
            return (BoltsRows - 1) / 2.0 * m_bolts.LongitudinalSpacing;
        }
        private double HorizontalDistToExtreemBotlColumn()
        {
            return (BoltsColumns - 1) / 2.0 * m_bolts.TransverseSpacing;
        }

        /// <summary>
        /// Sums the squared horizontal distance of each column from the centroid times the rows,
        /// plus the squared vertical distance of each row times the columns. Example: 5 rows and 2
        /// columns, both at spacing 3. The columns sit at ±1.5, giving 5 * 2.25 * 2 = 22.5. The
        /// rows sit at 6, 3, 0, -3, -6, giving 2 * 90 = 180. The total is 202.5.
        /// </summary>
        private double PolarMomentOfInertia()
        {
            double Isum = 0.0;
            double dmax = HorizontalDistToExtreemBotlColumn();
            // Equn. 6.13.6.1.4c-2: Polar moment of inertia [eng-3]...(Both Web and flange Splices)
            // Iw = nr/2 (Ss1^2 + Ss2^2 + .. + Ssn1^2)+ ns/2 (Sg1^2 + Sg2^2 + .. Sgn2^2)
            for (var i = 0; i < BoltsColumns; i++)
            {
                Isum += BoltsRows * (dmax - i * m_bolts.TransverseSpacing) * (dmax - i * m_bolts.TransverseSpacing);
            }
            double ymax = VerticalDistToExtreemBotlRow();
            for (var i = 0; i < BoltsRows; i++)
            {
                Isum += BoltsColumns * (ymax - i * m_bolts.LongitudinalSpacing) * (ymax - i * m_bolts.LongitudinalSpacing);
            }
            return Isum;
        }

        /// <summary>
        /// Resultant of the factored vertical and horizontal forces on the extreme bolt, combined
        /// as perpendicular components.
        /// </summary>
        private double GetBoltMaximumResultantShear(bool PositiveFlexure)
        {
            var Vv = GetBoltVerticalForce(PositiveFlexure);
            var Vh = GetBoltHorizontalForce(PositiveFlexure);

            return System.Math.Sqrt(Vv * Vv + Vh * Vh);
        }

        private double GetBoltMaximumResultantShearServicePositiveFlexure()
        {
            return GetBoltMaximumResultantShearService(PositiveFlexure: true);
        }
        private double GetBoltMaximumResultantShearServiceNegativeFlexure()
        {
            return GetBoltMaximumResultantShearService(PositiveFlexure: false);
        }

        private double GetRSerIILRFD8()
        {
            return R_SER_II_LRFD_8;
        }
        private double GetVrLRFD8()
        {
            return R_STR_I_LRFD_8.Vr;
        }

        /// <summary>
        /// Same resultant built from service values; reading the service properties may trigger
        /// CalculateServiceLoad for this flexure sign.
        /// </summary>
        private double GetBoltMaximumResultantShearService(bool PositiveFlexure)
        {
            var Vv = GetBoltVerticalForceService(PositiveFlexure); // FL2
            var Vh = GetBoltHorizontalForceService(PositiveFlexure); // FL2

            return System.Math.Sqrt(Vv * Vv + Vh * Vh);
        }

        /// <summary>
        /// Reading the property computes and caches the service values if the load has changed.
        /// </summary>
        private double GetShearServicePositiveFlexure()
        {
            return ServiceShearForcePosFlexure;
        }
        private double GetShearServiceNegativeFlexure()
        {
            return ServiceShearForceNegFlexure;
        }


        private double GetBoltMaximumResultantShearOnWebPositiveFlexure()
        {
            return GetBoltMaximumResultantShearOnWeb(true);
        }
        private double GetBoltMaximumResultantShearOnWebNegativeFlexure()
        {
            return GetBoltMaximumResultantShearOnWeb(false);
        }

        private double GetBoltMaximumResultantShearOnWeb(bool PositiveFlexure)
        {
            var Vv = GetBoltVerticalForce(PositiveFlexure);
            var Vh = GetBoltHorizontalForce(PositiveFlexure);
            return System.Math.Sqrt(Vv * Vv + Vh * Vh);
        }

        private double GetBoltMaximumResultantShearOnSplicePositiveFlexure()
        {
            return GetBoltMaximumResultantShearOnSplice(true);
        }
        private double GetBoltMaximumResultantShearOnSpliceNegativeFlexure()
        {
            return GetBoltMaximumResultantShearOnSplice(false);
        }

        /// <summary>
        /// The resultant is split evenly between the plates. Example: a resultant of 20 with a
        /// double plate gives 10 per plate.
        /// </summary>
        private double GetBoltMaximumResultantShearOnSplice(bool PositiveFlexure)
        {
            var Vv = GetBoltVerticalForce(PositiveFlexure);
            var Vh = GetBoltHorizontalForce(PositiveFlexure);
            var nn = m_webPlate.DoublePlate ? 2 : 1;
            return System.Math.Sqrt(Vv * Vv + Vh * Vh) / System.Convert.ToDouble(nn);
        }

        private double GetBoltMaximumResultantBeringForceOnWebPlatePositiveFlexure()
        {
            return GetBoltMaximumResultantBeringForceOnWebPlate(true);
        }
        private double GetBoltMaximumResultantBeringForceOnWebPlateNegativeFlexure()
        {
            return GetBoltMaximumResultantBeringForceOnWebPlate(false);
        }

        /// <summary>
        /// Same resultant as the web-bolt shear; the bearing force on the plate uses the unshared
        /// value, not split between plates.
        /// </summary>
        private double GetBoltMaximumResultantBeringForceOnWebPlate(bool PositiveFlexure)
        {
            var Vv = GetBoltVerticalForce(PositiveFlexure);
            var Vh = GetBoltHorizontalForce(PositiveFlexure);
            return System.Math.Sqrt(Vv * Vv + Vh * Vh);
        }

        private double GetRSTRILRFD8()
        {
            return R_STR_I_LRFD_8.R_STR_I;
        }

        private double GetFactoredBoltShearResistance()
        {
            // A missing bolt shear capacity is reported as zero.
            return GetShearCapacityOfBolt()?? 0.0;
        }

        private double GetBoltVerticalForcePositiveFlexure()
        {
            return GetBoltVerticalForce(PositiveFlexure: true);
        }
        private double GetBoltVerticalForceNegativeFlexure()
        {
            return GetBoltVerticalForce(PositiveFlexure: false);
        }

        /// <summary>
        /// Uses the factored shear with the bolts split by row count, and the moment plus the
        /// eccentricity moment acting over the distance to the extreme column and the polar moment.
        /// With TotalVerticalLineOfBolts set, the row count passed is 1.
        /// </summary>
        private double GetBoltVerticalForce(bool PositiveFlexure,
                                            bool TotalVerticalLineOfBolts = false)
        {
            var Vu = PositiveFlexure ? DesignShearForcePosFlexure : DesignShearForceNegFlexure; // FL
            var Mu = PositiveFlexure ? DesignMomentPosFlexure : DesignMomentNegFlexure;            // FL
            var AdditionalMu = PositiveFlexure ? AdditionalMomentDueToEccPosFlexure : AdditionalMomentDueToEccNegFlexure; // FL
            var nr = TotalVerticalLineOfBolts ? 1 : BoltsRows;//  number of rows of bolts parallel to the direction of the bending moment in one plane (one row)
            return EqBoltVerticalForce.Calc(Vu, nr, BoltsColumns, Mu + AdditionalMu, HorizontalDistToExtreemBotlColumn(), PolarMomentOfInertia());
        }
        /// <summary>
        /// Service version of the vertical bolt force; it reads the lazily computed service
        /// properties instead of the design ones.
        /// </summary>
        private double GetBoltVerticalForceService(bool PositiveFlexure,
                                                   bool TotalVerticalLineOfBolts = false)
        {
            // SERVICE
            var Vu = PositiveFlexure ? ServiceShearForcePosFlexure : ServiceShearForceNegFlexure;
            var Mu = PositiveFlexure ? ServiceMomentPosFlexure : ServiceMomentNegFlexure;
            var AdditionalMu = PositiveFlexure ? AdditionalSerciceMomentDueToEccPosFlexure : AdditionalSerciceMomentDueToEccNegFlexure;
            var nr = TotalVerticalLineOfBolts ? 1 : BoltsRows;
            return EqBoltVerticalForce.Calc(Vu, nr, BoltsColumns, Mu + AdditionalMu, HorizontalDistToExtreemBotlColumn(), PolarMomentOfInertia());
        }

        private double GetBoltHorizontalForcePositiveFlexure()
        {
            return GetBoltHorizontalForce(true);
        }
        private double GetBoltHorizontalForceNegativeFlexure()
        {
            return GetBoltHorizontalForce(false);
        }

        /// <summary>
        /// Mirrors the vertical force, but the moment acts over the distance to the extreme row.
        /// With TotalHorizontalLineOfBolts set, the column count passed is 1.
        /// </summary>
        private double GetBoltHorizontalForce(bool PositiveFlexure,
                                              bool TotalHorizontalLineOfBolts = false)
        {
            var Hu = PositiveFlexure ? DesignHorizontalForcePosFlexure : DesignHorizontalForceNegFlexure;
            var Mu = PositiveFlexure ? DesignMomentPosFlexure : DesignMomentNegFlexure;
            var AdditionalMu = PositiveFlexure ? AdditionalMomentDueToEccPosFlexure : AdditionalMomentDueToEccNegFlexure;
            var nn = TotalHorizontalLineOfBolts ? 1 : BoltsColumns;
            return EqBoltHorizontalForce.Calc(Hu, BoltsRows, nn, Mu + AdditionalMu, VerticalDistToExtreemBotlRow(), PolarMomentOfInertia());
        }

        /// <summary>
        /// Service version of the horizontal bolt force, built from the service horizontal force,
        /// moment and eccentricity moment.
        /// </summary>
        private double GetBoltHorizontalForceService(bool PositiveFlexure,
                                                     bool TotalHorizontalLineOfBolts = false)
        {
            var Hu = PositiveFlexure ? ServiceHorizontalForcePosFlexure : ServiceHorizontalForceNegFlexure;
            var Mu = PositiveFlexure ? ServiceMomentPosFlexure : ServiceMomentNegFlexure;
            var AdditionalMu = PositiveFlexure ? AdditionalSerciceMomentDueToEccPosFlexure : AdditionalSerciceMomentDueToEccNegFlexure;
            var nn = TotalHorizontalLineOfBolts ? 1 : BoltsColumns;
            return EqBoltHorizontalForce.Calc(Hu, BoltsRows, nn, Mu + AdditionalMu, VerticalDistToExtreemBotlRow(), PolarMomentOfInertia());
        }

        private double GetMaxDesignShearPositiveFlexure()
        {
            return DesignShearForcePosFlexure;
        }
        private double GetMaxDesignShearNegativeFlexure()
        {
            return DesignShearForceNegFlexure;
        }
        private double GetFlexuralYieldingOnGrossSectionOfSplicePlatePositiveFlexure()
        {
            return GetFlexuralYieldingOnGrossSectionOfSplicePlate(PositiveFlexure: true);
        }
        private double GetFlexuralYieldingOnGrossSectionOfSplicePlateNegativeFlexure()
        {
            return GetFlexuralYieldingOnGrossSectionOfSplicePlate(PositiveFlexure: false);
        }

        /// <summary>
        /// Combines the factored moment plus the eccentricity moment on the gross section modulus
        /// with the horizontal force on the gross area of all plates.
        /// </summary>
        private double GetFlexuralYieldingOnGrossSectionOfSplicePlate(bool PositiveFlexure)
        {
            var Ag = GetSplicePlateGrossArea();
            var Sx = GetSplicePlateGrossSectionModulus();
            var Mu = PositiveFlexure ? DesignMomentPosFlexure : DesignMomentNegFlexure;
            var AdditionalMuDueTo = PositiveFlexure ? AdditionalMomentDueToEccPosFlexure : AdditionalMomentDueToEccNegFlexure;
            var Hu = PositiveFlexure ? DesignHorizontalForcePosFlexure : DesignHorizontalForceNegFlexure;
            return EqFlexuralYieldingOfSplicePlate.Calc(Mu: Mu, AdditionalMu: AdditionalMuDueTo, Sx: Sx, Hu: Hu, Ag: Ag);
        }

        /// <summary>
        /// Logging adds this load to the positive set only while ReferencesStorage is enabled.
        /// Because that set is shared with the service getters, a later positive-flexure
        /// CalculateServiceLoad on the controlling side will not log this load again.
        /// </summary>
        private double GetFatigueStressRangeAtTopSide()
        {
            //First Calcutaion will be for Positive flexure and then for negative flexure
            var TopTension = CalculateFatigueLoad(isAtTopSide: true);
            if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
            }
            return TopTension;
        }

        /// <summary>
        /// The bottom-side result marks the load in the negative set under the same condition,
        /// which affects later negative-flexure service logging.
        /// </summary>
        private double GetFatigueStressRangeAtBottomSide()
        {
            var BotTension = CalculateFatigueLoad(isAtTopSide: false);
            if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
            }
            return BotTension;
        }

        /// <summary>
        /// A double plate gives two shear planes. Threads are excluded from the shear plane when
        /// the member parameters do not include them. Design codes ordered at or after
        /// AASHTO_10_LRFD_2017_8 return the resistance of the whole group, while earlier ones
        /// return the single-bolt value, which may be null. Example: 5 rows, 2 columns, Rr = 30
        /// gives 300.
        /// </summary>
        private double? GetShearCapacityOfBolt()
        {
            var n = m_webPlate.DoublePlate ? 2.0 : 1.0;
            var Rn = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads, m_bolts.Grade, m_bolts.Diameter, n);
            var LoadDeformationIsAConcern = false;
            var ShearPlaneLocation = PlateLength;
            // The version check compares the enum's integer values, so it depends on the design
            // codes being declared in ascending order.
            if ((int)m_designCode.DesignCode() >= (int)AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                double? Rr = m_designCode.BoltedConnectionFactoredResistance(m_bolts.Grade, Rn, 1.0, ShearPlaneLocation, LoadDeformationIsAConcern);
                // A null factored resistance counts as zero here, so the total becomes zero rather
                // than null.
                var TotalResistance = BoltsRows * BoltsColumns * (Rr ?? 0d);
                // TotalResistance = nr * nc * Rr
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("Total resistance = {1} * {2} * {3} = {0}{4}{0}", EquationStyles.BOLD, BoltsRows, BoltsColumns, (Rr??0d).FromDataType(DataType.Force).ToSmartString(), TotalResistance.FromDataType(DataType.Force).ToSmartString()), "6.13.6.1.3c");
                }
                return TotalResistance;
            }
            else
            {
                return m_designCode.BoltedConnectionFactoredResistance(m_bolts.Grade, Rn, 1.0, ShearPlaneLocation, LoadDeformationIsAConcern);
            }
        }

        private double? GetBoltSlipCapacity()
        {
            var n = m_webPlate.DoublePlate ? 2.0 : 1.0;
            // Per-bolt slip resistance, with the plate count passed as the number of slip planes.
            return m_designCode.BoltSlipResistance(m_member.HoleType, m_member.Parameters.SurfaceCondition, m_bolts.Diameter, m_bolts.Grade, n);
        }
        private double? GetTotalBoltsSlipCapacity()
        {
            var n = m_webPlate.DoublePlate ? 2.0 : 1.0;
            // Multiplying by the bolt count keeps a null slip resistance null instead of turning
            // it into zero.
            return BoltsRows * BoltsColumns * m_designCode.BoltSlipResistance(m_member.HoleType, m_member.Parameters.SurfaceCondition, m_bolts.Diameter, m_bolts.Grade, n);
        }
        private double? GetLocalYieldingLimitOfPlateCapacity()
        {
            var Ag = GetSplicePlateGrossArea();
            // Local yielding is checked on the gross area of all splice plates together, using the
            // plate's fyn.
            return m_designCode.LocalYieldingLimitOfPlate(m_webPlate.fyn, Ag);
        }
        #endregion
    }
}
