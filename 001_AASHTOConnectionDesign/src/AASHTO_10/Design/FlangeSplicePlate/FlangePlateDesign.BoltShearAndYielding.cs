/*
 * Computes, for bolted flange splice plates, the bolt forces, fatigue stress ranges and plate
 * capacities for the top or bottom flange under positive or negative flexure. Each calculation
 * starts from force sets read from class properties (service, fatigue or design) and plate
 * geometry, and the small wrappers fix the flange and flexure sign. Plate capacity getters call
 * GetNatureOfAxialForce to decide whether a tension or compression check applies, and return null
 * when it does not. What they return depends on the integer design-code number: a factored force
 * (area times factored stress) at 4 or above, and only a factored stress below 4. Bolt-slip
 * results are also logged as report equations while ReferencesStorage is enabled.
 */
namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    using System;

    using AASHTOConnectionDesign.AASHTO_10.DesignCode;

    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Design;

    using General.Core;

    using SteelFrameConnectionElements.Design;

    using static System.Math;

    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Calced values

        #region Bolts

        #region Bolt Shear

        /// <summary>
        /// Bottom-flange, positive-flexure wrapper over GetMaxBoltShear; the Neg twin below differs
        /// only in passing false for the flexure sign.
        /// </summary>
        private double GetMaxBoltSBearingForceOnFlangePlateBottomPos()
        {
            return GetMaxBoltShear(FlangeLocation.LeftBottomFlange, true);
        }

        private double GetMaxBoltSBearingForceOnFlangePlateBottomNeg()
        {
            return GetMaxBoltShear(FlangeLocation.LeftBottomFlange, false);
        }
        #endregion

        #region Bolt shear due to slip
        /// <summary>
        /// Returns the largest resultant shear on one bolt of the splice group under service loads,
        /// combining a direct share of the flange axial force with moment-induced components at the
        /// extreme bolt. Any location other than LeftTopFlange or RightTopFlange is treated as
        /// bottom, for both the force set and the bolt layout.
        /// </summary>
        private double GetMaxBoltShearCausingSlip(FlangeLocation flangeSpliceLoc, bool PositiveFlexure)
        {
            double xV = 0, xM = 0, xI = 0;
            double Pm = 0.0;
            double Pv = 0.0;
            double Pmx = 0.0;

            // Polar moment of inertia of the bolt group; it divides both moment components below,
            // so a zero value makes Pm and Pmx infinite or NaN.
            xI = PolarMomentOfInertia(flangeSpliceLoc);
            // The flexure sign only selects which service force set supplies the moment and
            // horizontal force; the signs of those values are dropped later by Abs.
            if (PositiveFlexure)
            {
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    xM = TopServiceForcesPosFlexure.Moment;
                    xV = TopServiceForcesPosFlexure.HorizontalForce;
                }
                else
                {
                    xM = BottomServiceForcesPosFlexure.Moment;
                    xV = BottomServiceForcesPosFlexure.HorizontalForce;
                }
            }
            else
            {
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    xM = TopServiceForcesNegFlexure.Moment;
                    xV = TopServiceForcesNegFlexure.HorizontalForce;
                }
                else
                {
                    xM = BottomServiceForcesNegFlexure.Moment;
                    xV = BottomServiceForcesNegFlexure.HorizontalForce;
                }
            }

            // Moment component at the extreme bolt, M·c/I using the transverse distance to the
            // outermost bolt column. Example: M = 100, c = 3, I = 450 gives Pm = 0.667.
            Pm = Abs(xM * TransverseDistToExtreemBoltColumn(flangeSpliceLoc) / xI);
            // Second moment component, using the longitudinal distance to the outermost bolt row.
            // With M = 100, distance 6 and I = 450, Pmx = 1.333.
            Pmx = Abs(xM * LongitudinalDistToExtreemBoltRow(flangeSpliceLoc) / xI);

            // Only the product xRows * xCols is used, so the bolt count is the same whichever of
            // the Rows/Cols properties lands in which variable.
            int xRows = ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange)) ? TopBoltsCols : BottomBoltsCols;
            int xCols = ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange)) ? TopBoltsRows : BottomBoltsRows;

            // Axial force shared equally by every bolt. With V = 40 and 8 bolts, Pv = 5. The
            // division is floating-point, so a zero bolt count yields infinity, or NaN when V is
            // also zero, instead of throwing.
            Pv = Abs(xV / (xRows * xCols));
            // Pm acts along the direct-shear line and adds to Pv arithmetically, while Pmx is
            // perpendicular and combines vectorially. Continuing the example: sqrt((5 + 0.667)^2 +
            // 1.333^2) = sqrt(32.11 + 1.78) ≈ 5.82.
            double MaxPresultant = Sqrt((Pv + Pm) * (Pv + Pm) + (Pmx * Pmx));

            // Report logging is optional and does not affect the returned value; the extreme-bolt
            // distances are recomputed here only to display them.
            if (ReferencesStorage.Enabled)
            {
                // Raw doubles are wrapped as typed quantities so ToSmartString can format each
                // with its unit kind (moment, force, length, length^4).
                var momentQuantity = xM.FromDataType(DataType.Moment);
                var axQuantity = xV.FromDataType(DataType.Force);
                var xIQuantity = xI.FromDataType(DataType.LengthToPowerOf4);
                var xXtQuantity = TransverseDistToExtreemBoltColumn(flangeSpliceLoc).FromDataType(DataType.Length);
                var xYtQuantity = LongitudinalDistToExtreemBoltRow(flangeSpliceLoc).FromDataType(DataType.Length);
                var PmQuantity = Pm.FromDataType(DataType.Force);
                var PmxQuantity = Pmx.FromDataType(DataType.Force);
                var PvQuantity = Pv.FromDataType(DataType.Force);
                var div = xRows * xCols;
                var MaxPresultantQuantity = MaxPresultant.FromDataType(DataType.Force);
                // Each equation string takes the "~*B~" marker as argument {0} and places it on
                // both sides of the computed result. All four lines are logged at low priority
                // with an empty second argument.
                ReferencesStorage.AddEquation(string.Format("Longitudinal component, Pmx, in extreem bolt = {1}*{2}/{3} = {0}{4}{0}", "~*B~", momentQuantity.ToSmartString(), xXtQuantity.ToSmartString(), xIQuantity.ToSmartString(), PmQuantity.ToSmartString()), "", PriorityType.Low);
                ReferencesStorage.AddEquation(string.Format("Transverse component, Pmy, in extreem bolt = {1}*{2}/{3} = {0}{4}{0}", "~*B~", momentQuantity.ToSmartString(), xYtQuantity.ToSmartString(), xIQuantity.ToSmartString(), PmxQuantity.ToSmartString()), "", PriorityType.Low);
                // div is the integer bolt count and is printed without unit formatting.
                ReferencesStorage.AddEquation(string.Format("bolt shear due to axial force, Pv = {1}/{2} = {0}{3}{0}", "~*B~", axQuantity.ToSmartString(), div, PvQuantity.ToSmartString()), "", PriorityType.Low);
                ReferencesStorage.AddEquation($"Maximum resultant bolt shear, Pr = {"~*B~"}{MaxPresultantQuantity.ToSmartString()}{"~*B~"}\n", "", PriorityType.Low);
            }

            // The result is always non-negative because every component passed through Abs before
            // the square root.
            return MaxPresultant;
        }

        /// <summary>
        /// The four slip wrappers always pass the Left flange locations; a Right location would
        /// select the same top/bottom data in GetMaxBoltShearCausingSlip.
        /// </summary>
        private double GetTopGetMaxBoltShearCausingSlipPos()
        {
            return GetMaxBoltShearCausingSlip(FlangeLocation.LeftTopFlange, true);
        }

        private double GetTopGetMaxBoltShearCausingSlipNeg()
        {
            return GetMaxBoltShearCausingSlip(FlangeLocation.LeftTopFlange, false);
        }

        private double GetBottomGetMaxBoltShearCausingSlipPos()
        {
            return GetMaxBoltShearCausingSlip(FlangeLocation.LeftBottomFlange, true);
        }

        private double GetBottomGetMaxBoltShearCausingSlipNeg()
        {
            return GetMaxBoltShearCausingSlip(FlangeLocation.LeftBottomFlange, false);
        }
        #endregion

        #endregion
        #region Plates

        #region Combined stress
        /// <summary>
        /// Fatigue stress range on the gross section of one plate layer, built from the fatigue
        /// moment and the horizontal force carried by that layer. Both are passed as magnitudes to
        /// EqCombinedStress.Calc together with the layer's gross area and section modulus.
        /// </summary>
        private double GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // force keeps 0.0 if plateLocation matches none of Outer, Flange or Inner, so only the
            // moment contributes in that case.
            double force = 0.0, moment = 0.0;

            double area = PlateGrossArea(flangeSpliceLoc, plateLocation); //Sqinch;
            double smod = PlateGrosPlateSectionMod(flangeSpliceLoc, plateLocation); //Cuinch;

            // Top and bottom draw on separate fatigue force sets; the moment is common to all
            // layers of a flange, while the horizontal force is picked per layer.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                moment = TopFatigueForces.Moment;
                if (plateLocation == PlateLocation.Outer)
                    force = TopFatigueForces.HorizontalForceOuterPlate;
                else if (plateLocation == PlateLocation.Flange)
                    force = TopFatigueForces.HorizontalForce;
                else if (plateLocation == PlateLocation.Inner)
                    force = TopFatigueForces.HorizontalForceInnerPlate;
            }
            else
            {
                moment = BottomFatigueForces.Moment;
                if (plateLocation == PlateLocation.Outer)
                    force = BottomFatigueForces.HorizontalForceOuterPlate;
                else if (plateLocation == PlateLocation.Flange)
                    force = BottomFatigueForces.HorizontalForce;
                else if (plateLocation == PlateLocation.Inner)
                    force = BottomFatigueForces.HorizontalForceInnerPlate;
            }

            // Math.Abs on force and moment makes the result independent of load direction, so the
            // reversal sign of the fatigue forces does not change the stress range.
            return AASHTO_10.Equations.EqCombinedStress.Calc(Math.Abs(force), area, Math.Abs(moment), smod);
        }

        /// <summary>
        /// Top/bottom, outer/inner wrappers; none is provided for the Flange layer, although the
        /// general method accepts it.
        /// </summary>
        private double GetTopOuterPlateFatigueStressRange()
        {
            return GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
        }

        private double GetTopInnerPlateFatigueStressRange()
        {
            return GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
        }

        private double GetBottomOuterPlateFatigueStressRange()
        {
            return GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
        }

        private double GetBottomInnerPlateFatigueStressRange()
        {
            return GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
        }
        #endregion

        #region Plate Yield and Fracture Check

        /// <summary>
        /// Returns true when the design horizontal force for the given flange and flexure sign is
        /// strictly positive, which the capacity getters read as tension; zero or negative gives
        /// false (compression or no tension).
        /// </summary>
        private bool GetNatureOfAxialForce(FlangeLocation flangeSpliceLoc, bool PositiveFlexure)
        {
            // The previous logging state is saved, so reading the design force here adds no
            // equations to the report and the caller's setting is put back afterwards.
            bool oldCachingStatus = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;
            bool returnVal;
            // Non-top locations fall to the bottom branch, the same convention used throughout
            // this class.
            if (PositiveFlexure)
            {
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    returnVal = TopDesignForcesPosFlexure.HorizontalForce > 0 ? true : false;
                    // After the read, the m_ field matching the property just read is set to null;
                    // if that property fills the field on demand, the next read rebuilds it with
                    // logging in its restored state.
                    m_TopDesignForcesPosFlexure = null;
                }
                else
                {
                    returnVal = BottomDesignForcesPosFlexure.HorizontalForce > 0 ? true : false;
                    m_BottomDesignForcesPosFlexure = null;
                }
            }
            else
            {
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    returnVal = TopDesignForcesNegFlexure.HorizontalForce > 0 ? true : false;
                    m_TopDesignForcesNegFlexure = null;
                }
                else
                {
                    returnVal = BottomDesignForcesNegFlexure.HorizontalForce > 0 ? true : false;
                    m_BottomDesignForcesNegFlexure = null;
                }
            }
            // Restored only on the normal path; the value is captured before the force properties
            // are read, so it is the caller's own state.
            ReferencesStorage.Enabled = oldCachingStatus;
            return returnVal;
        }

        #region Yielding
        /// <summary>
        /// Tension yielding capacity of the top outer splice plate for positive flexure. Returns
        /// null when the check does not apply. At code 4 or above it returns gross area times
        /// factored yield stress (a force). Below 4 it returns the factored stress alone.
        /// </summary>
        private double? GetTopOuterSplicePlateYieldingCapacityPos()
        {
            // Defaults to true, so at code 4 or above the tension check always runs for positive
            // flexure, whatever the sign of the axial force.
            bool checkTens = true;
            // Only codes below 4 consult the actual design force. For example, at code 3 with a
            // negative horizontal force, checkTens becomes false and the method returns null.
            if ((int)m_designCode.DesignCode() < 4) checkTens = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (checkTens)
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer) * m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynOuterPlate);
                // Code below 4 and force tensile: only the factored stress for the plate's yield
                // value is returned, not multiplied by area.
                return m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynOuterPlate);
            }
            return null;
        }

        /// <summary>
        /// Same gating and return rules as the outer-plate version above, applied to the inner
        /// plate with its own yield value and gross area.
        /// </summary>
        private double? GetTopInnerSplicePlateYieldingCapacityPos()
        {
            bool checkTens = true;
            if ((int)m_designCode.DesignCode() < 4) checkTens = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (checkTens)
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner) * m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynInnerPlate);
                return m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynInnerPlate);
            }
            return null;
        }

        /// <summary>
        /// For negative flexure the sign of the design force is checked at every code: tension
        /// gives a capacity, anything else gives null.
        /// </summary>
        private double? GetTopOuterSplicePlateYieldingCapacityNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer) * m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynOuterPlate);
                // Reached only below code 4 with a tensile force; returns the factored stress
                // alone.
                return m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynOuterPlate);
            }
            return null;
        }

        /// <summary>
        /// Inner-plate counterpart of the negative-flexure top check, using the inner plate's yield
        /// value.
        /// </summary>
        private double? GetTopInnerSplicePlateYieldingCapacityNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner) * m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynInnerPlate);
                return m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynInnerPlate);
            }
            return null;

        }

        /// <summary>
        /// Bottom outer plate, positive flexure: below code 4 the bottom design force decides
        /// applicability; at 4 or above the capacity is always returned.
        /// </summary>
        private double? GetBottomOuterSplicePlateYieldingCapacityPos()
        {
            bool checkTens = true;
            if ((int)m_designCode.DesignCode() < 4) checkTens = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (checkTens)
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer) * m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynOuterPlate);
                return m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynOuterPlate);
            }
            return null;

        }

        /// <summary>
        /// Bottom inner plate counterpart, using the inner yield value and inner gross area.
        /// </summary>
        private double? GetBottomInnerSplicePlateYieldingCapacityPos()
        {
            bool checkTens = true;
            if ((int)m_designCode.DesignCode() < 4) checkTens = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (checkTens)
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner) * m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynInnerPlate);
                return m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynInnerPlate);
            }
            return null;

        }

        /// <summary>
        /// Bottom outer plate, negative flexure; applies only when the bottom design force for
        /// negative flexure is positive.
        /// </summary>
        private double? GetBottomOuterSplicePlateYieldingCapacityNeg()
        {
            //since this is a neg case no need to check design code
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer) * m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynOuterPlate);
                return m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynOuterPlate);
            }
            return null;
        }

        /// <summary>
        /// Bottom inner plate counterpart of the method above.
        /// </summary>
        private double? GetBottomInnerSplicePlateYieldingCapacityNeg()
        {
            //since this is a neg case no need to check design code
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner) * m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynInnerPlate);
                return m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynInnerPlate);
            }
            return null;
        }

        /// <summary>
        /// Tension yielding of the girder flange itself at the top. Unlike the splice-plate
        /// versions, positive flexure is also gated on the force sign at every code. The yield
        /// value is LeftBeam's top plate-girder value for plate girders, otherwise its single fyn.
        /// </summary>
        private double? GetTopFlangePlateYieldingCapacityPos()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true))
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange) * m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn);
                // Below code 4: factored stress from the same beam yield value used for the force
                // result above.
                return m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn);
            }
            return null;

        }

        /// <summary>
        /// Negative-flexure counterpart; same yield-value choice between fynPGTop and fyn.
        /// </summary>
        private double? GetTopFlangePlateYieldingCapacityNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange) * m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn);
                return m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn);
            }
            return null;

        }

        /// <summary>
        /// Bottom girder flange, positive flexure; for plate girders it uses fynPGBot instead of
        /// the top value.
        /// </summary>
        private double? GetBottomFlangePlateYieldingCapacityPos()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true))
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange) * m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn);
                return m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn);
            }
            return null;
        }

        /// <summary>
        /// Bottom girder flange, negative flexure; null unless the design force is tensile.
        /// </summary>
        private double? GetBottomFlangePlateYieldingCapacityNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                //Latest comment for compactance LRFD 2014 D6.10.8.2.2-1
                if ((int)m_designCode.DesignCode() >= 4) return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange) * m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn);
                return m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn);
            }
            return null;
        }

        /// <summary>
        /// Compression yielding of the top outer splice plate for positive flexure. It is the
        /// mirror of the tension check: null when the force is tensile. The composite-section flag
        /// from the positive-flexure design forces is passed to the factored compressive stress.
        /// </summary>
        private double? GetTopOuterSplicePlateCompYieldingCapacityPos()
        {
            // Defaults to false, so at code 4 or above the compression capacity is always
            // returned, with no look at the force sign.
            bool checkCompression = false;
            // Below code 4, a tensile design force makes the compression check not applicable.
            if ((int)m_designCode.DesignCode() < 4) checkCompression = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (checkCompression) return null;
            // At code 4 or above the factored compressive stress is multiplied by the gross area,
            // giving a force.
            if ((int)m_designCode.DesignCode() >= 4) //full brace condition
            {
                return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer) * m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynOuterPlate, TopDesignForcesPosFlexure.IsSectionCompositeInLLCombination);
            }
            // Below code 4 with a non-tensile force, only the factored compressive stress is
            // returned.
            return m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynOuterPlate, TopDesignForcesPosFlexure.IsSectionCompositeInLLCombination);
        }

        /// <summary>
        /// Inner-plate counterpart, using the inner yield value and inner gross area.
        /// </summary>
        private double? GetTopInnerSplicePlateCompYieldingCapacityPos()
        {
            bool checkCompression = false;
            if ((int)m_designCode.DesignCode() < 4) checkCompression = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (checkCompression) return null;
            if ((int)m_designCode.DesignCode() >= 4) //full brace condition
            {
                return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner) * m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynInnerPlate, TopDesignForcesPosFlexure.IsSectionCompositeInLLCombination);
            }
            return m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynInnerPlate, TopDesignForcesPosFlexure.IsSectionCompositeInLLCombination);
        }

        /// <summary>
        /// Negative flexure: compression applies at every code unless the design force is positive.
        /// </summary>
        private double? GetTopOuterSplicePlateCompYieldingCapacityNeg()
        {
            // A zero horizontal force counts as not tensile, so the compression capacity is still
            // returned.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false)) return null;
            if ((int)m_designCode.DesignCode() >= 4) //full brace condition
            {
                return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer) * m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynOuterPlate, TopDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
            }
            return m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynOuterPlate, TopDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
        }

        /// <summary>
        /// Inner-plate counterpart for negative flexure.
        /// </summary>
        private double? GetTopInnerSplicePlateCompYieldingCapacityNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false)) return null;
            if ((int)m_designCode.DesignCode() >= 4) //full brace condition
            {
                return PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner) * m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynInnerPlate, TopDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
            }
            return m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynInnerPlate, TopDesignForcesNegFlexure.IsSectionCompositeInLLCombination);

        }

        /// <summary>
        /// Bottom outer plate compression for positive flexure, with the same code-dependent gating
        /// as the top version.
        /// </summary>
        private double? GetBottomOuterSplicePlateCompYieldingCapacityPos()
        {
            bool checkCompression = false;
            if ((int)m_designCode.DesignCode() < 4) checkCompression = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (checkCompression) return null;
            if ((int)m_designCode.DesignCode() >= 4) //full brace condition
            {
                return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer) * m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynOuterPlate, BottomDesignForcesPosFlexure.IsSectionCompositeInLLCombination);
            }
            return m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynOuterPlate, BottomDesignForcesPosFlexure.IsSectionCompositeInLLCombination);
        }

        /// <summary>
        /// Bottom inner plate counterpart.
        /// </summary>
        private double? GetBottomInnerSplicePlateCompYieldingCapacityPos()
        {
            bool checkCompression = false;
            if ((int)m_designCode.DesignCode() < 4) checkCompression = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (checkCompression) return null;
            if ((int)m_designCode.DesignCode() >= 4) //full brace condition
            {
                return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner) * m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynInnerPlate, BottomDesignForcesPosFlexure.IsSectionCompositeInLLCombination);
            }
            return m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynInnerPlate, BottomDesignForcesPosFlexure.IsSectionCompositeInLLCombination);
        }

        /// <summary>
        /// Bottom outer plate compression for negative flexure; the composite flag comes from the
        /// negative-flexure bottom design forces.
        /// </summary>
        private double? GetBottomOuterSplicePlateCompYieldingCapacityNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false)) return null;
            if ((int)m_designCode.DesignCode() >= 4) //full brace condition
            {
                return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer) * m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynOuterPlate, BottomDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
            }
            return m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynOuterPlate, BottomDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
        }

        /// <summary>
        /// Bottom inner plate counterpart.
        /// </summary>
        private double? GetBottomInnerSplicePlateCompYieldingCapacityNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false)) return null;
            if ((int)m_designCode.DesignCode() >= 4) //full brace condition
            {
                return PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner) * m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynInnerPlate, BottomDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
            }
            return m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynInnerPlate, BottomDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
        }
        #endregion

        #region Fracture on Net Section
        /// <summary>
        /// Tension fracture capacity of the top outer plate on its net section, for positive
        /// flexure. At code 4 or above the effective area is the smaller of 0.85 × gross area and
        /// the net section. With a gross area of 10, a net section of 8 governs over 8.5, while a
        /// net section of 9 is capped at 8.5. That area is multiplied by the factored fracture
        /// stress, which uses the plate's fu value and the member's hole reduction factor.
        /// </summary>
        private double? GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionPos()
        {
            // Same gating as tension yielding: the force sign is checked only below code 4.
            bool checkTens = true;
            if ((int)m_designCode.DesignCode() < 4) checkTens = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (checkTens)
            {
                //Latest comment for compactance LRFD 2014
                if ((int)m_designCode.DesignCode() >= 4) return Min(0.85 * PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer), GetNetSectionOuterTopPlate()) * m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funOuterPlate, m_member.Parameters.HoleReductionFactor);
                // Below code 4 with a tensile force, only the factored net-section stress is
                // returned.
                return m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funOuterPlate, m_member.Parameters.HoleReductionFactor);
            }
            return null;

        }

        /// <summary>
        /// Negative-flexure version: gated on the force sign at every code, and at code 4 or above
        /// it multiplies the net section alone, with no 0.85 × gross-area cap.
        /// </summary>
        private double? GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                //Latest comment for compactance LRFD 2014
                if ((int)m_designCode.DesignCode() >= 4) return GetNetSectionOuterTopPlate() * m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funOuterPlate, m_member.Parameters.HoleReductionFactor);
                return m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funOuterPlate, m_member.Parameters.HoleReductionFactor);
            }
            return null;
        }

        /// <summary>
        /// Bottom outer plate counterpart of the positive-flexure fracture check, using the bottom
        /// plate's net section and fu value.
        /// </summary>
        private double? GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionPos()
        {
            bool checkTens = true;
            if ((int)m_designCode.DesignCode() < 4) checkTens = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (checkTens)
            {
                //Latest comment for compactance LRFD 2014
                if ((int)m_designCode.DesignCode() >= 4) return Min(0.85 * PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer), GetNetSectionOuterBottomPlate()) * m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funOuterPlate, m_member.Parameters.HoleReductionFactor);
                return m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funOuterPlate, m_member.Parameters.HoleReductionFactor);
            }
            return null;

        }

        /// <summary>
        /// Bottom outer plate, negative flexure: net section alone at code 4 or above, no
        /// gross-area cap.
        /// </summary>
        private double? GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                //Latest comment for compactance LRFD 2014
                if ((int)m_designCode.DesignCode() >= 4) return GetNetSectionOuterBottomPlate() * m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funOuterPlate, m_member.Parameters.HoleReductionFactor);
                return m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funOuterPlate, m_member.Parameters.HoleReductionFactor);
            }
            return null;
        }

        /// <summary>
        /// Top inner plate, positive flexure: same min(0.85 × gross, net) rule, with the inner
        /// plate's net section and fu value.
        /// </summary>
        private double? GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionPos()
        {
            bool checkTens = true;
            if ((int)m_designCode.DesignCode() < 4) checkTens = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (checkTens)
            {
                //Latest comment for compactance LRFD 2014
                if ((int)m_designCode.DesignCode() >= 4) return Min(0.85 * PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner), GetNetSectionInnerTopPlate()) * m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funInnerPlate, m_member.Parameters.HoleReductionFactor);
                return m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funInnerPlate, m_member.Parameters.HoleReductionFactor);
            }
            return null;
        }

        #endregion
        #endregion

        #endregion

        #endregion
    }
}
