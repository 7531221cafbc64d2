using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace AASHTOConnectionDesign.AASHTO_10.DesignCode
{
    public class DesignCodeAASHTO
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DesignCodeAASHTO(ConnectionDesignFramework.Joint.DesignParametersAASHTO designParameters)
        {
            // All edition-dependent choices in this class read the design code from these
            // parameters.
            m_designParameters = designParameters;
        }

        /// <summary>
        /// Get verion of the dll (internal)
        /// </summary>
        public string InternalDLLVersion = "Internal DLL version : 15";

        /// <summary>
        /// Descriptions of design codes
        /// </summary>
        public string Description
        {
            get
            {
                // Unknown codes yield "-" rather than an error.
                switch (m_designParameters.DesignCode)
                {
                    case AASHTODesignCode.AASHTO_10_LRFD_2017_9:
                        return "AASHTO LRFD Bridge Design Specifications, 9th Edition.";
                    case AASHTODesignCode.AASHTO_10_LRFD_2017_8:
                        return "AASHTO LRFD Bridge Design Specifications, 8th Edition.";
                    case AASHTODesignCode.AASHTO_10_LRFD_2015_Interims:
                        return "AASHTO LRFD Bridge Design Specifications, 7th Edition with 2015 Interims";
                    case AASHTODesignCode.AASHTO_10_LRFD_2016_Interims:
                        return "AASHTO LRFD Bridge Design Specifications, 7th Edition with 2016 Interims";
                    case AASHTODesignCode.AASHTO_10_ASD:
                        return "AASHTO ASD Bridge Design Specifications";
                    case AASHTODesignCode.AASHTO_10_LRFD:
                        return "AASHTO LRFD Bridge Design Specifications";
                }
                return "-";
            }
        }

        /// <summary>
        /// Return the ratio of bending stress at flange to the factored resistance.
        /// </summary>
        public double BendingStressAtFlangeRatio(double f_b, double alpha, double F_yf, FlangeLocation location)
        {
            // Each flange location maps to its own equation object; an unrecognised location
            // yields a ratio of 0.
            if (location == FlangeLocation.LeftTopFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqFlangeStressToResistanceLT.Calc(f_b, alpha, Phif, F_yf);
            if (location == FlangeLocation.LeftBottomFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqFlangeStressToResistanceLB.Calc(f_b, alpha, Phif, F_yf);
            if (location == FlangeLocation.RightTopFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqFlangeStressToResistanceRT.Calc(f_b, alpha, Phif, F_yf);
            if (location == FlangeLocation.RightBottomFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqFlangeStressToResistanceRB.Calc(f_b, alpha, Phif, F_yf);
            return 0;
        }

        /// <summary>
        /// Returns bending stress at flange as a ratio of flange mid-thickness to flexural resistance
        /// </summary>
        public double BendingStressAtFlangeMidThickness(double Moment, double Sxx, FlangeLocation location)
        {
            if (location == FlangeLocation.LeftTopFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBendingStressAtFlangeMidThLT.Calc(Moment, Sxx);
            if (location == FlangeLocation.LeftBottomFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBendingStressAtFlangeMidThLB.Calc(Moment, Sxx);
            if (location == FlangeLocation.RightTopFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBendingStressAtFlangeMidThRT.Calc(Moment, Sxx);
            if (location == FlangeLocation.RightBottomFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBendingStressAtFlangeMidThRB.Calc(Moment, Sxx);
            else
                return 0;
        }

        /// <summary>
        /// Returns bending stress at flange mid thickness 
        /// </summary>
        public double BendingStressAtFlangeMidThicknessServiceLoad(double Moment, double Sxx, FlangeLocation location)
        {
            if (location == FlangeLocation.LeftTopFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBendingStressServAtFlangeMidThLT.Calc(Moment, Sxx);
            if (location == FlangeLocation.LeftBottomFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBendingStressServAtFlangeMidThLB.Calc(Moment, Sxx);
            if (location == FlangeLocation.RightTopFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBendingStressServAtFlangeMidThRT.Calc(Moment, Sxx);
            if (location == FlangeLocation.RightBottomFlange)
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBendingStressServAtFlangeMidThRB.Calc(Moment, Sxx);
            else
                return 0;
        }


        /// <summary>
        /// Returns design stress in controlling flange f_cf should vary with the location of the flange considered, because it is a function of the inner fiber stress (which changes with position)
        /// </summary>
        public double ControllingFlangeDesignStress(double f_cf, double Rh, double alpha, double Fyf, double beta)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqDesignControllingFlangeStress.Calc(f_cf, Rh, alpha, Phif, Fyf, beta);
        }
        /// <summary>
        /// Returns ratio of design stress in controlling flange to capacity
        /// </summary>
        public double ControllingFlangeDesignStressRatio(double F_cf, double f_cf)
        {
            // The equation's condition on f_cf chooses between the computed ratio and its fallback
            // value.
            if (AASHTOConnectionDesign.AASHTO_10.Equations.EqControllingFlangeStressRatio.Condition(f_cf))
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqControllingFlangeStressRatio.CalcTrue(F_cf, f_cf);
            else
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqControllingFlangeStressRatio.CalcFalse();
        }
        /// <summary>
        /// Returns f_ncf in noncontrolling flange ("Z")
        /// </summary>
        public double NoncontrollingBendingStress(double f_cf, double f_ocf, double R_cf)
        {
            // The condition on R_cf decides whether the noncontrolling stress is computed or the
            // fallback is used.
            if (AASHTOConnectionDesign.AASHTO_10.Equations.EqNoncontrollingFlangeStress.Condition(R_cf))
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqNoncontrollingFlangeStress.CalcTrue(f_cf, f_ocf, R_cf);
            else
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqNoncontrollingFlangeStress.CalcFalse();
        }
        /// <summary>
        /// Returns design stress in noncontrolling flange
        /// </summary>
        public double NonControllingFlangeDesignStress(double F_ncf, double alpha, double Fyf, double beta)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqDesignNonControllingFlangeStress.Calc(F_ncf, alpha, Phif, Fyf, beta);
        }

        /// <summary>
        /// Returns force in flange between 0.R_h.F_cf and f_cf
        /// </summary>
        public double FlangeDesignForce(double Fcf, double Ae)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqDesignHorizontalForce.Calc(Fcf, Ae);
        }

        /// <summary>
        /// Returns the design parameters, which hold code and display unit system information.
        /// </summary>
        public ConnectionDesignFramework.Joint.DesignParametersAASHTO Parameters { get { return m_designParameters; } }

        private readonly ConnectionDesignFramework.Joint.DesignParametersAASHTO m_designParameters;

        /// <summary>
        /// Returns the Design Code
        /// </summary>
        public AASHTODesignCode DesignCode()
        {
            return m_designParameters.DesignCode;
        }

        /// <summary>
        /// Applies any modification factors required by the code, returns the desired factor.
        /// </summary>
        protected double ApplyFactor(double Value)
        {
            // Modify resistance by taken a wanted factor, e.g. for particular location of hole, or type of check
            return Value;
        }

        /// <summary>
        /// Resistance factor (yield)
        /// </summary>
        public double Phif { get { return ApplyFactor(1); } }
        /// <summary>
        /// Resistance factor (shear)
        /// </summary>
        public double Phiv { get { return ApplyFactor(1); } }
        /// <summary>
        /// Resistance factor (steel)
        /// </summary>
        public double PhicSteel { get { return ApplyFactor(0.95); } }
        /// <summary>
        /// Resistance factor (concrete part of composite)
        /// </summary>
        public double PhicComposite { get { return ApplyFactor(0.90); } }
        /// <summary>
        /// Resistance factor (to ultimate)
        /// </summary>
        public double Phiu { get { return ApplyFactor(0.80); } }
        /// <summary>
        /// Resistance factor (to yield)
        /// </summary>
        public double Phiy { get { return ApplyFactor(0.95); } }
        /// <summary>
        /// Resistance factor for bearing
        /// </summary>
        public double Phib { get { return ApplyFactor(1.00); } }
        /// <summary>
        /// Resistance factor for bearing at standard bolt holes
        /// </summary>
        public double Phibb { get { return ApplyFactor(0.80); } }
        /// <summary>
        /// Resistance factor for bearing at oversize/slotted holes
        /// </summary>
        public double Phibc { get { return ApplyFactor(0.85); } }
        /// <summary>
        /// Returns resistance factor for a tension bolt by grade
        /// </summary>
        public double Phit(ConnectionDesignFramework.Database.BoltGrade Grade)
        {
            // Every grade currently gets 0.80; the cases are kept separate so a grade can be given
            // its own factor.
            switch (Grade)
            {
                case ConnectionDesignFramework.Database.BoltGrade.A307:
                    return ApplyFactor(0.80); // Single angle specific, but will apply globally.
                case ConnectionDesignFramework.Database.BoltGrade.F1852:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_F1949:
                    return ApplyFactor(0.80);
                default: return ApplyFactor(0.80);
            }
        }
        /// <summary>
        /// Returns resistance factor for a shear bolt by grade
        /// </summary>
        public double Phis(ConnectionDesignFramework.Database.BoltGrade Grade)
        {
            // High-strength grades get 0.80 and A307 or any other grade gets 0.75.
            switch (Grade)
            {
                case ConnectionDesignFramework.Database.BoltGrade.F1852:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_F1949:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_HSBeam_A325:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_HSBeam_A490:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_TU_A325:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_TU_A490:
                    return ApplyFactor(0.80);
                case ConnectionDesignFramework.Database.BoltGrade.A307:
                    return ApplyFactor(0.75);
                default: return ApplyFactor(0.75); // Ok to apply higher than used by code (ASD), as there are no longer any checks for this in combination.
            }
        }
        /// <summary>
        /// AASHTO resistance for block shear
        /// </summary>
        public double Phibs { get { return ApplyFactor(0.80); } }
        /// <summary>
        /// AASHTO resistance for Bolt shear rupture on net section
        /// </summary>
        public double Phivu { get { return ApplyFactor(0.80); } }
        /// <summary>
        /// AASHTO resistance for weld strength
        /// </summary>
        public double Phiw { get { return ApplyFactor(0.80); } }


        /// <summary>
        /// Factored flexural resistance of a flange (Fcf=f_cf), F_ncf=fncf, but adjusted for reductions for combined KL/r bending
        /// The design stress is the maximum A
        /// </summary>
        public double WebPlateDesignMoment(double t_w, double D, double R_h, double F_cf, double R_cf, double f_ncf)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqWebSpliceDesignMoment.Calc(t_w, D, R_h, F_cf, R_cf, f_ncf);
        }
        /// <summary>
        /// Factored flexural resistance of a flange (Fcf=f_cf), F_ncf=fncf, but adjusted for reductions for combined KL/r bending
        /// The design stress is the maximum A
        /// SW - is staggered sandwich plate
        /// </summary>
        public double WebPlateDesignMomentSW(double t_w, double D, double f_s, double f_os)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqWebSpliceDesignMomentSW.Calc(t_w, D, f_s, f_os);
        }

        /// <summary>
        /// Factored flexural resistance of a flange (Fcf=f_cf), F_ncf=fncf, but adjusted for reductions for combined KL/r bending
        /// The design stress is the maximum A
        /// </summary>
        public double WebPlateDesignHorizontalForce(double t_w, double D, double R_h, double F_cf, double R_cf, double f_ncf)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqWebSpliceDesignHorzForce.Calc(t_w, D, R_h, F_cf, R_cf, f_ncf);
        }
        /// <summary>
        /// Factored flexural resistance of a flange (Fcf=Fs-Fos), but adjusted for reductions for combined KL/r bending
        /// The design stress is the maximum A
        /// SW - is staggered sandwich plate
        /// </summary>
        public double WebPlateDesignHorizontalForceSW(double t_w, double D, double f_s, double f_os)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqWebSpliceDesignHorzForceSW.Calc(t_w, D, f_s, f_os);
        }

        /// <summary>
        /// Checks web plate design shear
        /// </summary>
        public double WebPlateDesignShear(double Vu, double Vn)
        {
            // The shear comparison uses Phiv, which currently is 1.
            if (AASHTOConnectionDesign.AASHTO_10.Equations.EqWebSpliceDesignShear.Condition(Vu, Phiv, Vn))
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqWebSpliceDesignShear.CalcTrue(Vu);
            else
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqWebSpliceDesignShear.CalcFalse(Vu, Phiv, Vn);
        }


        /// <summary>
        /// Returns factored flexure yeilding stress
        /// </summary>
        public double FactoredFlexureYeidingStress(double Fy)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqFlexuralYieldingCapacity.Calc(Phif, Fy);
        }
        /// <summary>
        /// Returns factored flexure yeilding stress
        /// </summary>
        public double FactoredTensileFlexureYeidingStress(double Fy)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqFlexuralTensileYieldingCapacity.Calc(Phiy, Fy);
        }
        /// <summary>
        /// Returns factored flexure yeilding stress in NET SECTION. The splice plates are connected
        /// across their whole width, so the shear lag factor U is 1 unless given.
        /// </summary>
        public double FactoredTensileFlexureYeidingStressOnNetSection(double Fu, double Rp, double U = 1.0)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqFlexuralYieldingOnNetCapacity.Calc(Phiu, Fu, Rp, U);
        }
        /// <summary>
        /// Returns factored compressive flexure yeilding stress
        /// </summary>
        public double FactoredCompressiveFlexureYeidingStress(double Fy, bool Composite = false)
        {
            // Composite sections use the 0.90 factor, steel-only sections 0.95.
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqFlexuralCompYieldingCapacity.Calc(Composite ? PhicComposite : PhicSteel, Fy);
        }
        /// <summary>
        /// Returns factored Shear yeilding on gross section stress
        /// </summary>
        public double FactoredShearYieldingGrossArea(double Fy, double A_vg)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqFactoredShearYieldingGrossArea.Calc(Phiv, Fy, A_vg);
        }
        /// <summary>
        /// Returns factored Shear rupture on net section stress
        /// </summary>
        public double FactoredShearRuptureNetArea(double Rp, double Fu, double A_vn)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqFactoredShearRuptureNetArea.Calc(Phivu, Rp, Fu, A_vn);
        }
        /// <summary>
        /// Returns Nominal local yielding limit of plate
        /// </summary>
        public double LocalYieldingLimitOfPlate(double F_yf, double A_g)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqLocalYieldingLimitOfPlate.Calc(F_yf, A_g);
        }
        /// <summary>
        /// Returns minimum splice plate thickness 5/16"
        /// </summary>
        public double MinimumSplicePlateThickness()
        {
            // Minimum plate thickness is 5/16 in, converted into the current unit system.
            return 0.3125 * GlobalUnitSystem.Length.In;
        }
        /// <summary>
        /// Coefficient k_1 of hole size
        /// </summary>
        private double HoleSizeFactor(SteelFrameConnectionElements.HoleTypes holeType)
        {
            // Standard holes use 1.0 and oversized holes 0.85.
            if (holeType == SteelFrameConnectionElements.HoleTypes.Standard)
                return 1;
            if (holeType == SteelFrameConnectionElements.HoleTypes.Oversize)
                return 0.85;
            // Slotted hole types get 0 here, so slip resistance for them comes out as zero.
            return 0;

        }
        /// <summary>
        /// Factor k_s
        /// </summary>
        private double SurfaceConditionFactor(SurfaceConditionClass condition)
        {
            // This comparison relies on the enum order: editions at or after the 2017 8th edition
            // use the newer factors, including Class D, while earlier ones have no Class D and
            // return 0 for it.
            if (DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                if (condition == SurfaceConditionClass.Class_A)
                    return 0.3;
                if (condition == SurfaceConditionClass.Class_B)
                    return 0.5;
                if (condition == SurfaceConditionClass.Class_C)
                    return 0.3;
                if (condition == SurfaceConditionClass.Class_D)
                    return 0.45;
            }
            else
            {
                if (condition == SurfaceConditionClass.Class_A)
                    return 0.33;
                if (condition == SurfaceConditionClass.Class_B)
                    return 0.5;
                if (condition == SurfaceConditionClass.Class_C)
                    return 0.33;
            }

            // An unmatched class returns 0, which makes slip resistance zero rather than raising
            // an error.
            return 0;
        }

        /// <summary>
        /// Returns hole size to be used in tables.
        /// </summary>
        /// <param name="boltDiameter">Diameter of bolt in feet</param>
        /// <param name="LF">True lever arm, false perpendicular</param>
        /// <param name="VertSlot">Direction of the slot</param>
        public double GetNominalHoleDimension(double boltDiameter, SteelFrameConnectionElements.HoleTypes HoleType, bool LF, SteelFrameConnectionElements.SlotDirection VertSlot)
        {
            var holeType = HoleType;
            // A slot only enlarges the hole when its direction differs from the LF setting;
            // otherwise any slotted hole is sized as a standard hole, while an oversized hole
            // always keeps its oversize allowance.
            if (LF != VertSlot.IsVertical() && HoleType != SteelFrameConnectionElements.HoleTypes.Oversize) // Relevent slotted hole cases, not one row of bolts and not slot
                holeType = SteelFrameConnectionElements.HoleTypes.Standard;

            // This initial value is always overwritten by the switch below, since the default case
            // also sets the standard size.
            double hDia = 1.0 / 16.0 * GlobalUnitSystem.Length.In; // default, standard hole diameter
            double overSizedX, overSizedY, slottedX;
            // The bands use "less than the next size plus a small tolerance", so an exact nominal
            // size falls into its own band: a 5/8 in bolt fails the first test and lands in the
            // second, giving a 3/16 in oversize.
            if (boltDiameter < 1.0 / 2.0 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                overSizedX = 1.0 / 8.0 * GlobalUnitSystem.Length.In;
                overSizedY = 3.0 / 16.0 * GlobalUnitSystem.Length.In;
                slottedX = 0.75 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 5.0 / 8.0 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                overSizedX = 3.0 / 16.0 * GlobalUnitSystem.Length.In;
                overSizedY = 4.0 / 16.0 * GlobalUnitSystem.Length.In;
                slottedX = 0.9375 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 6.0 / 8.0 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                overSizedX = 3.0 / 16.0 * GlobalUnitSystem.Length.In;
                overSizedY = 4.0 / 16.0 * GlobalUnitSystem.Length.In;
                slottedX = 1.125 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 7.0 / 8.0 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                overSizedX = 3.0 / 16.0 * GlobalUnitSystem.Length.In;
                overSizedY = 4.0 / 16.0 * GlobalUnitSystem.Length.In;
                slottedX = 1.3125 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 8.0 / 8.0 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                overSizedX = 4.0 / 16.0 * GlobalUnitSystem.Length.In;
                overSizedY = 5.0 / 16.0 * GlobalUnitSystem.Length.In;
                slottedX = 1.5 * GlobalUnitSystem.Length.In;
            }
            else
            {
                overSizedX = 5.0 / 16.0 * GlobalUnitSystem.Length.In;
                overSizedY = 6.0 / 16.0 * GlobalUnitSystem.Length.In;
                // Above the tabulated sizes the long-slot allowance scales with the bolt, e.g. a
                // 1.25 in bolt gets 1.875 in added, so its long-slotted hole is 3.125 in.
                slottedX = 1.5 * boltDiameter;
            }

            switch (holeType)
            {
                case SteelFrameConnectionElements.HoleTypes.Standard: hDia = boltDiameter + 1 / 16.0 * GlobalUnitSystem.Length.In; break;
                case SteelFrameConnectionElements.HoleTypes.Oversize: hDia = boltDiameter + overSizedX; break;
                // A short-slotted hole uses the larger of the two oversize allowances, overSizedY,
                // not overSizedX.
                case SteelFrameConnectionElements.HoleTypes.ShortSlot: hDia = boltDiameter + overSizedY; break;
                case SteelFrameConnectionElements.HoleTypes.LongSlot: hDia = boltDiameter + slottedX; break;
                default: hDia = boltDiameter + 1.0 / 16.0 * GlobalUnitSystem.Length.In; break;
            }
            return hDia;
        }
        /// <summary>
        /// Minimum tensile strength (ksi)
        /// </summary>
        private double BoltMinimumTensileStrength(ConnectionDesignFramework.Database.BoltGrade grade)
        {
            // A307 is 60 ksi, the A325 family 120 ksi, the A490 family 150 ksi; any other grade
            // falls back to 60 ksi.
            switch (grade)
            {
                case ConnectionDesignFramework.Database.BoltGrade.A307:
                    return 60 * GlobalUnitSystem.Stress.ksi;
                case ConnectionDesignFramework.Database.BoltGrade.F1852:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_HSBeam_A325:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_TU_A325:
                    return 120 * GlobalUnitSystem.Stress.ksi;
                case ConnectionDesignFramework.Database.BoltGrade.Grade_F1949:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_HSBeam_A490:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_TU_A490:
                    return 150 * GlobalUnitSystem.Stress.ksi;
            }

            return 60 * GlobalUnitSystem.Stress.ksi;
        }
        /// <summary>
        /// Gets minimum tensile stress required in bolt (before bending), kips
        /// </summary>
        private double BoltMinimumRequiredTensile(ConnectionDesignFramework.Database.BoltGrade grade, double diameter)
        {
            switch (grade)
            {
                case ConnectionDesignFramework.Database.BoltGrade.A307:
                    {
                        // Diameters are matched exactly within a small tolerance; any size other
                        // than 5/8 to 1 1/2 in eighths falls through to the break and returns 0,
                        // which gives zero slip resistance.
                        if (Math.Abs(diameter - (5.0 / 8.0 * GlobalUnitSystem.Length.In)) <= MathExtensions.MathEx.ZERO)
                            return 10 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - (6.0 / 8.0 * GlobalUnitSystem.Length.In)) <= MathExtensions.MathEx.ZERO)
                            return 14 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - (7.0 / 8.0 * GlobalUnitSystem.Length.In)) <= MathExtensions.MathEx.ZERO)
                            return 19 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - (8.0 / 8.0 * GlobalUnitSystem.Length.In)) <= MathExtensions.MathEx.ZERO)
                            return 25 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - (9.0 / 8.0 * GlobalUnitSystem.Length.In)) <= MathExtensions.MathEx.ZERO)
                            return 31 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - (10.0 / 8.0 * GlobalUnitSystem.Length.In)) <= MathExtensions.MathEx.ZERO)
                            return 71 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - (11.0 / 8.0 * GlobalUnitSystem.Length.In)) <= MathExtensions.MathEx.ZERO)
                            return 39 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 12.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 56 * GlobalUnitSystem.Force.kip;
                    }
                    break;

                case ConnectionDesignFramework.Database.BoltGrade.F1852:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_HSBeam_A325:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_TU_A325:
                    {
                        if (Math.Abs(diameter - 5.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 19 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 6.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 28 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 7.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 39 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 8.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 51 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 9.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 56 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 10.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 71 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 11.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 85 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 12.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 103 * GlobalUnitSystem.Force.kip;
                    }
                    break;
                case ConnectionDesignFramework.Database.BoltGrade.Grade_F1949:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_HSBeam_A490:
                case ConnectionDesignFramework.Database.BoltGrade.Grade_TU_A490:
                    {

                        if (Math.Abs(diameter - 5.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 24 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 6.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 35 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 7.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 49 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 8.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 64 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 9.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 80 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 10.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 102 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 11.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 121 * GlobalUnitSystem.Force.kip;
                        if (Math.Abs(diameter - 12.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                            return 148 * GlobalUnitSystem.Force.kip;
                    }

                    break;
            }

            // A zero return here means no tabulated tension for this grade and diameter, so slip
            // resistance computed from it is also zero.
            return 0;
        }
        /// <summary>
        /// (6.13.2.8-1)
        /// </summary>
        public double BoltSlipResistance(SteelFrameConnectionElements.HoleTypes holeType, SurfaceConditionClass surface, double diameter, ConnectionDesignFramework.Database.BoltGrade grade, double N_s)
        {
            // k_h comes from HoleSizeFactor, so only standard and oversized holes give a nonzero
            // value.
            double k_h = HoleSizeFactor(holeType); // k_h =1.0 for STD, k_h = 0.85 for over-siz8ed, for horizontal slot

            double k_s = SurfaceConditionFactor(surface);
            // Despite its name, F_yb holds the tabulated minimum required bolt tension (a force),
            // not a yield stress.
            double F_yb = BoltMinimumRequiredTensile(grade, diameter); // kips

            return AASHTOConnectionDesign.AASHTO_10.Equations.EqSlipResistanceOfEachBolt.Calc(k_h, k_s, N_s, F_yb);
        }
        /// <summary>
        /// (6.13.2.7-2) (6.13.2.10.2)--lower of the factored bearing and shear resistances be taken as the factored bolt resistance. 
        /// </summary>
        public double FactoredBoltShearResistance(double Rn, ConnectionDesignFramework.Database.BoltGrade grade, double R)
        {
            // Phis is picked by grade, so the same Rn gives 0.80 or 0.75 depending on bolt grade.
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionFactoredResistance.Calc(Phis(grade), Rn, R);
        }
        public double NominalBoltBearingResistanceAtBoltHoles(double diameter, double clearDistance, double t, double Fu)
        {
            // The condition compares the clear distance with the bolt diameter to choose between
            // the two bearing formulas.
            if (AASHTOConnectionDesign.AASHTO_10.Equations.EqNominalBoltBearingResistance.Condition(clearDistance, diameter))
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqNominalBoltBearingResistance.CalcTrue(diameter, t, Fu);
            else
                return AASHTOConnectionDesign.AASHTO_10.Equations.EqNominalBoltBearingResistance.CalcFalse(clearDistance, t, Fu, diameter);
        }
        public double FactoredBoltBearingResistanceAtBoltHoles(double Rn)
        {
            // Bearing at holes uses Phibb, 0.80.
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqFactoreBoltBearingResistance.Calc(Phibb, Rn);
        }
        /// <summary>
        /// Block shear, used also for net section shear.
        /// </summary>
        public double FactoredBlockShearResistance(double Rp, double Fub, double Avn, double Atn, double Fyf, double Avg)
        {
            // Block shear uses Phibs, 0.80, for both block shear and net section shear.
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqFactoreBlockShearResistance.Calc(Phibs, Rp, Fub, Avn, Atn, Fyf, Avg);
        }
        public double BoltedConnectionNominalResistance(
            bool bThreadsAreExcluded,
            ConnectionDesignFramework.Database.BoltGrade grade,
            double diameter, // bolt diameter
            double N_s) // number of shear interfaces, e.g. 2.
        {
            // The tensile strength by grade is used as Fnv; unknown grades fall back to the A307
            // value.
            double Fnv = BoltMinimumTensileStrength(grade);
            // Gross bolt area from the nominal diameter, e.g. 7/8 in gives about 0.601 square
            // inches.
            double A = Math.PI * diameter * diameter / 4.0; // area of bolt

            // The edition check again relies on the enum ordering of AASHTODesignCode; newer
            // editions use the full nominal bolt strength, older ones a reduced portion.
            if (DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // Whole strength used
                if (AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionNominalResistance_LRFD_8.Condition(bThreadsAreExcluded))
                    return AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionNominalResistance_LRFD_8.CalcTrue(A, Fnv, N_s);
                else
                    return AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionNominalResistance_LRFD_8.CalcFalse(A, Fnv, N_s);
            }
            else
            {
                // only portion of strength is used.
                if (AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionNominalResistance.Condition(bThreadsAreExcluded))
                    return AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionNominalResistance.CalcTrue(A, Fnv, N_s);
                else
                    return AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionNominalResistance.CalcFalse(A, Fnv, N_s);
            }
        }
        /// <summary>
        /// Factored bolt resistance
        /// </summary>
        /// <param name="grade">Grade of bolt.</param>
        /// <param name="BoltGroupLengthOneSide">The length of the bolt group on one side of the joint.</param>
        public double BoltedConnectionFactoredResistance(ConnectionDesignFramework.Database.BoltGrade grade, double Rn, double R, double BoltGroupLengthOneSide,
            bool isPlateLapTension)
        {
            // For long lap-spliced tension joints the factored resistance is reduced: newer
            // editions apply 0.83 beyond 38 in of bolt group length on one side, older ones 0.80
            // beyond 50 in; at or below those lengths no reduction applies.
            if (DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                if (isPlateLapTension && BoltGroupLengthOneSide > 38.0 * GlobalUnitSystem.Length.In)
                    return 0.83 * AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionFactoredResistance.Calc(Phis(grade), Rn, R);

                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionFactoredResistance.Calc(Phis(grade), Rn, R);
            }
            else
            {
                if (isPlateLapTension && BoltGroupLengthOneSide > 50.0 * GlobalUnitSystem.Length.In)
                    return 0.80 * AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionFactoredResistance.Calc(Phis(grade), Rn, R);

                return AASHTOConnectionDesign.AASHTO_10.Equations.EqBoltedConnectionFactoredResistance.Calc(Phis(grade), Rn, R);
            }
        }

        /// <summary>
        /// At least two rows and two columns of bolts are required in every edition.
        /// </summary>
        public int GetMinNumberOfBoltRows()
        {
            return 2;
        }
        public int GetMinNumberOfBoltColumns()
        {
            return 2;
        }
        public double GetMinBoltSpacing(double diameter)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqMinBoltSpacing.Calc(diameter);
        }
        /// <summary>
        /// Edition 2017, 8: Clause 6.13.2.6.6
        /// </summary>
        public double GetMaxBoltSpacing(double t_p)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqMaxBoltSpacing.Calc(t_p);
        }
        /// <summary>
        /// Edition 2017, 8: Clause 6.13.2.6.6
        /// </summary>
        public double GetMaxEndDistance(double t_p)
        {
            return AASHTOConnectionDesign.AASHTO_10.Equations.EqMaxEndDistance.Calc(t_p);
        }
        public double GetMinEndDistance(double diameter, bool ShearedEdges)
        {
            // Only these three editions use the sheared-edge table; every other edition, or rolled
            // edges, takes the rolled-edge branch below.
            if ((DesignCode() == AASHTODesignCode.AASHTO_10_ASD ||
                DesignCode() == AASHTODesignCode.AASHTO_10_LRFD ||
                DesignCode() == AASHTODesignCode.AASHTO_10_LRFD_2015_Interims) &&
                ShearedEdges) // Edition 2017, 8: Clause 6.13.2.6.2 (there is no need to change this as there is no "preference", but are plate-cut minimums (only paragraph above).
            {
                // Each band includes its upper bound, so a 3/4 in bolt gets 1.25 in; anything
                // above 1 3/8 in stays at 2.375 in.
                if (diameter <= 5.0 / 8.0 * GlobalUnitSystem.Length.In)
                    return 1.125 * GlobalUnitSystem.Length.In;
                else
                    if (diameter > 5.0 / 8.0 * GlobalUnitSystem.Length.In &&
                    diameter <= 6.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 3/4 diameter
                    return 1.25 * GlobalUnitSystem.Length.In;
                else
                    if (diameter > 6.0 / 8.0 * GlobalUnitSystem.Length.In &&
                    diameter <= 7.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 7/8 diameter
                    return 1.5 * GlobalUnitSystem.Length.In;
                else
                    if (diameter > 7.0 / 8.0 * GlobalUnitSystem.Length.In &&
                    diameter <= 8.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1 diameter
                    return 1.75 * GlobalUnitSystem.Length.In;
                else
                    if (diameter > 8.0 / 8.0 * GlobalUnitSystem.Length.In &&
                    diameter <= 9.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1 1/8 diameter
                    return 2.0 * GlobalUnitSystem.Length.In;
                else
                    if (diameter > 9.0 / 8.0 * GlobalUnitSystem.Length.In &&
                    diameter <= 10.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1 1/4 diameter
                    return 2.25 * GlobalUnitSystem.Length.In;
                else
                    if (diameter > 10.0 / 8.0 * GlobalUnitSystem.Length.In &&
                    diameter <= 11.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1 3/8 diameter
                    return 2.375 * GlobalUnitSystem.Length.In;
                else
                    if (diameter > 11.0 / 8.0 * GlobalUnitSystem.Length.In)
                    return 2.375 * GlobalUnitSystem.Length.In;
            }
            else // Rolled edges (6.13.2.6.1) -- note 2016 has no rolled edges, e.g. it is always mill or sheared and the relevant value should be chosen
            {
                // AASHTO MINIMUM EDGE DISTANCE BOLTS TO ROLLED EDGES (6.13.2.6.1)
                if (diameter < 5.0 / 8.0 * GlobalUnitSystem.Length.In)
                {
                    return 0.875 * GlobalUnitSystem.Length.In; // edg distance for < 5/8
                }
                // Rolled-edge bands include the lower bound and exclude the upper, the opposite of
                // the sheared-edge table above.
                if (diameter >= 5.0 / 8.0 * GlobalUnitSystem.Length.In && diameter < 6.0 / 8.0 * GlobalUnitSystem.Length.In)
                {
                    return 0.875 * GlobalUnitSystem.Length.In; // edge distance for 5/8
                }
                if (diameter >= 6.0 / 8.0 * GlobalUnitSystem.Length.In && diameter < 7.0 / 8.0 * GlobalUnitSystem.Length.In)
                {
                    return 1.0 * GlobalUnitSystem.Length.In; // edge distance for 3/4
                }
                if (diameter >= 7.0 / 8.0 * GlobalUnitSystem.Length.In && diameter < 8.0 / 8.0 * GlobalUnitSystem.Length.In)
                {
                    return 1.125 * GlobalUnitSystem.Length.In; // edge distance for 7/8
                }
                if (diameter >= 8.0 / 8.0 * GlobalUnitSystem.Length.In && diameter < 9.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1
                {
                    return 1.25 * GlobalUnitSystem.Length.In;
                }
                if (diameter >= 9.0 / 8.0 * GlobalUnitSystem.Length.In && diameter < 10.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1 1/8
                {
                    return 1.50 * GlobalUnitSystem.Length.In;
                }
                // Added 2015 interims.
                if (DesignCode() == AASHTODesignCode.AASHTO_10_LRFD_2015_Interims &&
                    diameter >= 10.0 / 8.0 * GlobalUnitSystem.Length.In && diameter < 11.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1 1/4
                {
                    return 1.625 * GlobalUnitSystem.Length.In;
                }
                if (DesignCode() == AASHTODesignCode.AASHTO_10_LRFD_2015_Interims &&
                    diameter >= 11.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1 3/8
                {
                    return 1.75 * GlobalUnitSystem.Length.In;
                }
                if (DesignCode() == AASHTODesignCode.AASHTO_10_ASD ||
                    DesignCode() == AASHTODesignCode.AASHTO_10_LRFD ||
                    DesignCode() == AASHTODesignCode.AASHTO_10_LRFD_2016_Interims)
                {
                    // This is an exact floating-point equality, so only a diameter computed as
                    // exactly 1.25 in matches; other values between 1.25 and 1.375 in go to the
                    // next check only if greater than 1.25 in.
                    if (diameter == 10.0 / 8.0 * GlobalUnitSystem.Length.In) // edge distance for 1 1/4
                    {
                        return 1.625 * GlobalUnitSystem.Length.In;
                    }
                }
                if (DesignCode() == AASHTODesignCode.AASHTO_10_ASD ||
                    DesignCode() == AASHTODesignCode.AASHTO_10_LRFD ||
                    DesignCode() == AASHTODesignCode.AASHTO_10_LRFD_2016_Interims)
                {
                    // Larger diameters scale with size, e.g. a 1.5 in bolt needs 1.875 in.
                    if (diameter > 10.0 / 8.0 * GlobalUnitSystem.Length.In)
                        return 1.25 * diameter; // edge distance for larger diameters
                }
            }
            // Editions and diameters not covered above, for example the 2017 editions with bolts
            // of 1 1/4 in or more on rolled edges, return 0 as the minimum.
            return 0;
        }

        public double GetMaxBoltHoleDia(double diameter, bool Standard)
        {
            if (Standard)
            {
                // From the 2017 8th edition on, bolts of 1 in or more get a 1/8 in clearance
                // instead of 1/16 in.
                if (DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    if (diameter < 1.0 * GlobalUnitSystem.Length.In)
                        return diameter + 1.0 / 16.0 * GlobalUnitSystem.Length.In;
                    else
                        return diameter + 1.0 / 8.0 * GlobalUnitSystem.Length.In;
                }
                else
                {
                    // AASHTO standard hole sizes from 6.13.2.4.1
                    return diameter + 1.0 / 16.0 * GlobalUnitSystem.Length.In;
                }
            }
            else
            {
                // AASHTO oversided/slotted holes - from 6.13.2.4.1
                if (Math.Abs(diameter - 5.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                    return 13.0 / 16.0 * GlobalUnitSystem.Length.In; // diameter + 0.1875
                // Non-standard holes only have values for the listed exact sizes and for 1 1/8 in
                // and up; other diameters, such as 1 1/16 in, return 0.
                if (Math.Abs(diameter - 6.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                    return 15.0 / 16.0 * GlobalUnitSystem.Length.In;
                if (Math.Abs(diameter - 7.0 / 8.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                    return 17.0 / 16.0 * GlobalUnitSystem.Length.In;
                if (Math.Abs(diameter - 1.0 * GlobalUnitSystem.Length.In) <= MathExtensions.MathEx.ZERO)
                    return 1.25 * GlobalUnitSystem.Length.In;
                if (diameter >= 9.0 / 8.0 * GlobalUnitSystem.Length.In)
                    return diameter + 5.0 / 16.0 * GlobalUnitSystem.Length.In;
            }
            return 0;

        }

        /// <summary>
        /// Unknown locations return an empty string.
        /// </summary>
        public static string FlangeLocationToString(FlangeLocation loc)
        {
            switch (loc)
            {
                case FlangeLocation.LeftTopFlange: return "Left Top Flange";
                case FlangeLocation.LeftBottomFlange: return "Left Bottom Flange";
                case FlangeLocation.RightTopFlange: return "Right Top Flange";
                case FlangeLocation.RightBottomFlange: return "Right Bottom Flange";
            }
            return "";
        }
    }
}
