/*
 * Computes strength-limit forces for a web splice plate joining two girders, and checks the plate
 * area against the girder areas. FactoredShearPosFlexure sums factored dead and live shears. It
 * picks each dead-load factor by whether that load's sign agrees with the positive live shear, and
 * writes the equation text when reporting is on. The two CalculateStrengthLoad methods, one for
 * tub and one for non-tub girders, build flange effective areas and forces from the hole sizes
 * given by GetHoleDiaOnPlate. They subtract the flange moment capacity from the factored moments
 * to get a web moment, turn that into a horizontal web force and combine it with the girder shear
 * resistance. Each stores a details record and the resulting design forces, with reporting
 * switched off during the work and restored at the end.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    using DesignCode;
    using Loads;
    using MathExtensions;

    //
    // mid height web splice plate design
    //
    internal partial class WebPlateDesign : IDesignReport
    {
        //
        // Factored Shear Positive Flexure
        // LRFD 6.13.5.2-7a=7b
        //
        private double FactoredShearPosFlexure(bool LLOnly = false)
        {
            // The equation text is built only when reporting is enabled; it gains one term per
            // load component in the order DC1, DC2, DW, FSW, then live load.
            var allEquationsString = "";
            var sLine = "";

            // Running total of factored shear; it starts at zero, so with LLOnly it ends up equal
            // to the live-load term alone.
            var retVal = 0.0;

            if (!LLOnly)
            {
                // A dead-load shear whose sign agrees with the positive live shear is scaled by
                // Eta and the maximum factor, otherwise by the minimum factor divided by Eta. A
                // product of zero counts as agreeing, so a zero shear on either side takes the
                // maximum factor. Example with Eta 1.0, max 1.25, min 0.9 and live shear 20: a DC1
                // shear of 10 adds 12.5, while -10 adds -9.
                if (m_loads.ShearLLPos*m_loads.ShearDC1 >= 0)
                {
                    retVal += m_loads.Eta()*m_loads.MaxFactorDC1()*m_loads.ShearDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        // The shear is converted with FromDataType only for the text; the running
                        // total uses the stored value unconverted.
                        var s = m_loads.ShearDC1.FromDataType(DataType.Shear);
                        sLine = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC1().ToString("F2"), s.ToSmartString());
                        allEquationsString += sLine;
                    }
                }
                else
                {
                    // 1 / Eta * factor * shear evaluates left to right, so the result is factor
                    // times shear divided by Eta.
                    retVal += 1 / m_loads.Eta()*m_loads.MinFactorDC1()*m_loads.ShearDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var s = m_loads.ShearDC1.FromDataType(DataType.Shear);
                        sLine = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC1().ToString("F2"), s.ToSmartString());
                        allEquationsString += sLine;
                    }
                }


                // Same sign test and factor choice as for DC1, applied to the DC2 shear; its text
                // starts with a plus sign because the DC1 term is always written first when dead
                // loads are included.
                if (m_loads.ShearLLPos*m_loads.ShearDC2 >= 0)
                {
                    retVal += m_loads.Eta()*m_loads.MaxFactorDC2()*m_loads.ShearDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        var s = m_loads.ShearDC2.FromDataType(DataType.Shear);
                        sLine = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC2().ToString("F2"), s.ToSmartString());
                        allEquationsString += sLine;
                    }
                }
                else
                {
                    retVal += 1 / m_loads.Eta()*m_loads.MinFactorDC2()*m_loads.ShearDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        var s = m_loads.ShearDC2.FromDataType(DataType.Shear);
                        sLine = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC2().ToString("F2"), s.ToSmartString());
                        allEquationsString += sLine;
                    }
                }


                // DW shear, with the same sign test and factor choice as the two DC components.
                if (m_loads.ShearLLPos*m_loads.ShearDW >= 0)
                {
                    retVal += m_loads.Eta()*m_loads.MaxFactorDW()*m_loads.ShearDW;
                    if (ReferencesStorage.Enabled)
                    {
                        var s = m_loads.ShearDW.FromDataType(DataType.Shear);
                        sLine = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDW().ToString("F2"), s.ToSmartString());
                        allEquationsString += sLine;
                    }
                }
                else
                {
                    retVal += 1 / m_loads.Eta()*m_loads.MinFactorDW()*m_loads.ShearDW;
                    if (ReferencesStorage.Enabled)
                    {
                        var s = m_loads.ShearDW.FromDataType(DataType.Shear);
                        sLine = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDW().ToString("F2"), s.ToSmartString());
                        allEquationsString += sLine;
                    }
                }


                // FSW shear is the last dead-load component and follows the same pattern.
                if (m_loads.ShearLLPos*m_loads.ShearFSW >= 0)
                {
                    retVal += m_loads.Eta()*m_loads.MaxFactorFSW()*m_loads.ShearFSW;
                    if (ReferencesStorage.Enabled)
                    {
                        var s = m_loads.ShearFSW.FromDataType(DataType.Shear);
                        sLine = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorFSW().ToString("F2"), s.ToSmartString());
                        allEquationsString += sLine;
                    }
                }
                else
                {
                    retVal += 1 / m_loads.Eta()*m_loads.MinFactorFSW()*m_loads.ShearFSW;
                    if (ReferencesStorage.Enabled)
                    {
                        var s = m_loads.ShearFSW.FromDataType(DataType.Shear);
                        sLine = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorFSW().ToString("F2"), s.ToSmartString());
                        allEquationsString += sLine;
                    }
                }
            }

            // The positive live shear is always added, scaled by Eta and the maximum live-load
            // factor, with no sign test.
            retVal += m_loads.Eta()*m_loads.MaxFactorLL()*m_loads.ShearLLPos;
            if (ReferencesStorage.Enabled)
            {
                var s = m_loads.ShearLLPos.FromDataType(DataType.Shear);
                sLine = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                    m_loads.MaxFactorLL().ToString("F2"), s.ToSmartString());
                allEquationsString += sLine;
            }

            // Writes one equation line of the form label = terms = result, with the marker passed
            // as argument 0 placed on both sides of the converted total.
            if (ReferencesStorage.Enabled)
            {
                var s = retVal.FromDataType(DataType.Shear);
                ReferencesStorage.AddEquation(
                    string.Format("Factored shear under positive LL = {1} = {0}{2}{0}\n", "~*B~", allEquationsString,
                        s.ToSmartString()), "");
            }

            // The returned total is in the stored units of the shears; only the report text goes
            // through the FromDataType conversion.
            return retVal;
        }

        //
        // Check Web Splice Plate Fatigue Based on Areas only
        //
        private bool CheckWebSplicePlateFatigueBasedOnAreasLRFD8()
        {
            // Returns true only when the plate area, length times thickness, is strictly less than
            // the smaller of the two girder areas. Example: a 30 by 0.5 plate gives 15, and girder
            // areas of 20 and 25 give 20, so the result is true; at a plate area of exactly 20 it
            // is false.
            var Aw = PlateLength*PlateThickness;
            var AnSmaller = System.Math.Min(LeftBeam.Area, RightBeam.Area);

            return Aw < AnSmaller;
        }

        /// <summary>
        /// For flange plates, returns the maximum bolt hole diameter. Either top-flange location
        /// uses the top-flange bolt diameter, and every other location uses the bottom-flange bolt
        /// diameter. Any plate location other than Flange returns 0, which would leave the full
        /// flange width with no holes deducted in the net area formulas.
        /// </summary>
        private double GetHoleDiaOnPlate(FlangeLocation flangeSpliceLoc, PlateLocation plate)
        {
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
                flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                if (plate == PlateLocation.Flange)
                {
                    return m_designCode.GetMaxBoltHoleDia(
                        m_designCode.Parameters.TopFlangeUniformBolts.Diameter, true);
                }

                return 0.0;
            }

            if (plate == PlateLocation.Flange)
            {
                return m_designCode.GetMaxBoltHoleDia(
                    m_designCode.Parameters.BottomFlangeUniformBolts.Diameter, true);
            }

            return 0.0;
        }
        

        public void CalculateStrengthLoad_LRFD_8()
        {
            // The reporting flag is saved and cleared for the whole calculation, so branches
            // guarded by it, like those in FactoredShearPosFlexure, are skipped; the saved value
            // is put back as the last step.
            var temp = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            // The details record carries the load case identity plus every intermediate value
            // computed below, and it is the object later added to mStrengthLoadDetailsLRFD8.
            var strengthLoadDetailsLRFD8 = new StrengthLoadDetailsLRFD8
                                                  {
                                                      IsTubGirder = false,
                                                      LoadID = m_loads.ID,
                                                      Description = m_loads.Description
                                                  };
            // Plate girder sections have separate top and bottom flange yield and tensile
            // strengths; other sections use a single value for both flanges.
            var FyTopLeft = (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGTop : LeftBeam.fyn;
            var FyTopRight = (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGTop : RightBeam.fyn;
            var FyBottomLeft = (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGBot : LeftBeam.fyn;
            var FyBottomRight = (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGBot : RightBeam.fyn;

            var FuTopLeft = (LeftBeam.IsPlateGirderSection) ? LeftBeam.funPGTop : LeftBeam.fun;
            var FuTopRight = (RightBeam.IsPlateGirderSection) ? RightBeam.funPGTop : RightBeam.fun;
            var FuBottomLeft = (LeftBeam.IsPlateGirderSection) ? LeftBeam.funPGBot : LeftBeam.fun;
            var FuBottomRight = (RightBeam.IsPlateGirderSection) ? RightBeam.funPGBot : RightBeam.fun;

            // top 
            // Astemp = 0.85Ag (LRFD D6.8.2-4)
            var dTopLeft = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var dTopRight = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
            var dBottomLeft = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var dBottomRight = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            // Net top flange area per side is the flange width minus the bolt row count times the
            // hole diameter, multiplied by the top flange thickness tf.
            var temp1 = (LeftBeam.BfTop - m_designCode.Parameters.TopFlangeUniformBoltNrows*dTopLeft)*LeftBeam.tf;
            var temp2 = (RightBeam.BfTop - m_designCode.Parameters.TopFlangeUniformBoltNrows*dTopRight)*RightBeam.tf;
            var temp3 = LeftBeam.BfTop*LeftBeam.tf; // AgTopFlange == AgBottomFlangs
            var temp4 = RightBeam.BfTop*RightBeam.tf; // AgTopFlange == AgBottomFlangs

            // The effective area per side is the smaller of two values: the net area scaled by
            // Phiu*Fu over Phiy*Fy, and the gross area. Example: width 12, 2 rows of 1.0 holes and
            // thickness 1 give a net area of 10. With Phiu 0.8, Fu 65, Phiy 0.95 and Fy 50 the
            // scaled value is about 10.95, below the gross 12, so 10.95 is used.
            var resultTopLeft = System.Math.Min(m_designCode.Phiu*FuTopLeft/(m_designCode.Phiy*FyTopLeft)*temp1, temp3);
            var resultTopRight = System.Math.Min(m_designCode.Phiu*FuTopRight/(m_designCode.Phiy*FyTopRight)*temp2, temp4);

            // Ae = smaller of
            var Ae = System.Math.Min(resultTopLeft, resultTopRight);

            //
            // Bottom Flange calculation
            //
            temp1 = (LeftBeam.BfBot - m_designCode.Parameters.BottomFlangeUniformBoltNrows*dBottomLeft)*LeftBeam.bt;
            // The bottom flange areas repeat the top calculation with the bottom width, the bottom
            // bolt row count and thickness bt.
            temp2 = (RightBeam.BfBot - m_designCode.Parameters.BottomFlangeUniformBoltNrows*dBottomRight)*RightBeam.bt;
            temp3 = LeftBeam.BfBot*LeftBeam.bt;
            temp4 = RightBeam.BfBot*RightBeam.bt;

            var resultBottomLeft = System.Math.Min(
                m_designCode.Phiu*FuBottomLeft/(m_designCode.Phiy*FyBottomLeft)*temp1, temp3);
            var resultBottomRight = System.Math.Min(
                m_designCode.Phiu*FuBottomRight/(m_designCode.Phiy*FyBottomRight)*temp2, temp4);

            // Ae = smaller of
            var AeBottom = System.Math.Min(resultBottomLeft, resultBottomRight);

            strengthLoadDetailsLRFD8.AeTop = Ae;
            strengthLoadDetailsLRFD8.AeBottom = AeBottom;

            // local variables for top flanges
            var dTopFlange = System.Math.Min(FyTopLeft*resultTopLeft, FyTopRight*resultTopRight);

            // local variables for bottom flanges
            var dBottomFlange = System.Math.Min(FyBottomLeft*resultBottomLeft, FyBottomRight*resultBottomRight);

            // dR is the smallest yield force, Fy times effective area, over all four flanges. It
            // feeds the negative flange moment below, while the positive flange moment uses the
            // bottom flange force alone.
            var dR = System.Math.Min(dTopFlange, dBottomFlange);

            strengthLoadDetailsLRFD8.PfyTop = dTopFlange;
            strengthLoadDetailsLRFD8.PfyBot = dBottomFlange;

            // determin which flange controls
            bool topFlangeControls;
            // When the top flange force is smaller, the flag compares the two top flange forces;
            // otherwise it compares the two bottom ones. In either case it is true when the left
            // side's force is strictly smaller, so ties select the right beam. Its only use is
            // choosing which beam's depth and thicknesses feed the lever arms.
            if (dTopFlange < dBottomFlange)
            {
                topFlangeControls = FyTopLeft*resultTopLeft < FyTopRight*resultTopRight;
            }
            else
            {
                topFlangeControls = FyBottomLeft*resultBottomLeft < FyBottomRight*resultBottomRight;
            }

            // Calculation of Mf
            double Dhw;
            double Dft;
            double Dfb;

            var dHaunchThickness = m_designCode.Parameters.HaunchThickness;
            var dDeckConcreteThickness = m_designCode.Parameters.DeckConcreteThickness;
            if (topFlangeControls)
            {
                // Web depth is the total beam depth less both flange thicknesses.
                Dhw = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt;
                Dft = LeftBeam.tf;
                Dfb = LeftBeam.bt;
            }
            else
            {
                Dhw = RightBeam.Depth - RightBeam.tf - RightBeam.bt;
                Dft = RightBeam.tf;
                Dfb = RightBeam.bt;
            }

            // The positive arm adds the web depth, half the bottom flange, the haunch, the full
            // top flange and half the deck. The negative arm spans mid-flange to mid-flange.
            // Example: web 40, flanges 1 each, haunch 2 and deck 8 give 47.5 and 41.
            var dAP = Dhw + Dfb/2 + dHaunchThickness + Dft + dDeckConcreteThickness/2;
            var dMf = dBottomFlange*dAP;
            var dAN = Dhw + Dft/2 + Dfb/2;
            var dMf0 = dAN*dR;

            strengthLoadDetailsLRFD8.DistAPos = dAP;
            strengthLoadDetailsLRFD8.DistANeg = dAN;

            // Hw
            var dAw = Dhw/2 + Dft + dHaunchThickness + dDeckConcreteThickness/2; // positive in/in^2 (not 'still' mm)
            var dAw0 = Dhw/2; // negative in/in^2 (     ""       ""       "" )

            // Web force arms: the positive one runs from web mid-depth to mid-deck, and the
            // negative one is half the web depth; with the sample dimensions above these are 27
            // and 20.
            strengthLoadDetailsLRFD8.AwPos = dAw;
            strengthLoadDetailsLRFD8.AwNeg = dAw0;

            // Mf [k-in] for determination of Hw
            strengthLoadDetailsLRFD8.MfPos = dMf;
            strengthLoadDetailsLRFD8.MfNeg = dMf0;

            //
            // Calculate factored VD and MD
            //
            var dVuPos = FactoredVerticalBendingUnderPosFlexure();
            // Only the magnitude of each factored value is used, so both the positive and the
            // negative cases are carried as non-negative from here on.
            dVuPos = System.Math.Abs(dVuPos);

            var dVuNeg = FactoredVerticalBendingUnderNegFlexure();
            dVuNeg = System.Math.Abs(dVuNeg);

            // The absolute factored values are stored unchanged as the design moments Mu.
            var dMuPos = dVuPos;
            var dMuNeg = dVuNeg;

            //
            // Mw
            //
            var dMw = System.Math.Max(0, dVuPos - dMf);
            // The web takes whatever moment the flanges cannot carry, floored at zero. Example: Mu
            // 5000 with Mf 3000 leaves 2000, while Mu 2500 leaves 0.
            var dMw0 = System.Math.Max(0, dVuNeg - dMf0);

            strengthLoadDetailsLRFD8.MuPos = dMuPos;
            strengthLoadDetailsLRFD8.MuNeg = dMuNeg;
            strengthLoadDetailsLRFD8.MwPos = dMw;
            strengthLoadDetailsLRFD8.MwNeg = dMw0;

            var hw = 0.0;
            // The division is skipped when the arm is within MathEx.ZERO of zero, and the force
            // then stays 0. Example: Mw 2000 over an arm of 27 gives about 74.1.
            if (System.Math.Abs(dAw) > MathEx.ZERO)
            {
                hw = (dMw/dAw);
            }

            var hw0 = 0.0;
            if (System.Math.Abs(dAw0) > MathEx.ZERO)
            {
                // The tub method halves its web forces, unlike this path.
                hw0 = (dMw0/dAw0);
            }

            // The governing horizontal web force is the larger of the two, floored at zero.
            var hw1 = System.Math.Max(hw, hw0);
            hw1 = System.Math.Max(hw1, 0.0);

            strengthLoadDetailsLRFD8.HwPos = hw;
            strengthLoadDetailsLRFD8.HwNeg = hw0;
            strengthLoadDetailsLRFD8.HwMax = hw1;

            // The plate count, 2 for a double plate and 1 otherwise, is passed to the nominal bolt
            // resistance.
            var webPlatesCount = m_webPlate.DoublePlate ? 2 : 1;

            // The first argument is the negation of IncludeThreads.
            var Rn = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads,
                                                                 m_bolts.Grade, m_bolts.Diameter, webPlatesCount);
            // The factored resistance is requested for a connection that is not slip-critical,
            // with 1.0 and the plate length as further inputs.
            const bool slipCriticalConnection = false;
            // Local copy of the member's PlateLength, passed to the factored resistance call
            // below.
            var PlateLength = this.PlateLength;
            double Rr = m_designCode.BoltedConnectionFactoredResistance(m_bolts.Grade, Rn, 1.0, PlateLength, slipCriticalConnection);
  
            strengthLoadDetailsLRFD8.Rn_BoltShearResistance = Rn; // *
            strengthLoadDetailsLRFD8.Rr_BoltShearResistance = Rr; // *
            // Total bolt resistance is the per-bolt factored value times rows times columns; for
            // example, 3 rows, 2 columns and Rr 20 give 120.
            strengthLoadDetailsLRFD8.TotalRr_BoltShearResistance = BoltsRows*BoltsColumns*strengthLoadDetailsLRFD8.Rr_BoltShearResistance;

            //factored shear resistance of girder
            double VnLeftgirder = LeftBeam.Parameters.LNominalShearResistance;
            double VnRightgirder = RightBeam.Parameters.LNominalShearResistance;

            // The weaker girder's nominal shear governs.
            var Vn = System.Math.Min(VnLeftgirder, VnRightgirder);
            strengthLoadDetailsLRFD8.Vn = Vn;

            var strengthDesignForcesLRFD8 = new StrengthDesignForcesLRFD8();
            var Vr = m_designCode.Phiv*Vn; // girder shear resistance
            strengthLoadDetailsLRFD8.Vr = Vr;

            // R_STR_I = SQRT(POW(Hw, 2)+POW(Vr, 2))
            var r_str_I = System.Math.Sqrt(hw1*hw1 + Vr*Vr);
            // The resultant treats the governing web force and the girder shear resistance as
            // perpendicular components; for example, 80 and 60 give 100.
            strengthLoadDetailsLRFD8.R_STR_I = r_str_I;

            strengthDesignForcesLRFD8.Vr = Vr;
            strengthDesignForcesLRFD8.R_STR_I = r_str_I;

            // These design forces replace the result of any earlier call, whichever of the two
            // methods ran last.
            R_STR_I_LRFD_8 = strengthDesignForcesLRFD8;

            // The record is added only when the collection's Contains test does not already find
            // it.
            if (!mStrengthLoadDetailsLRFD8.Contains(strengthLoadDetailsLRFD8))
            {
                mStrengthLoadDetailsLRFD8.Add(strengthLoadDetailsLRFD8);
            }

            // enable references
            ReferencesStorage.Enabled = temp;
        }

        /// <summary>
        /// Follows the same steps as CalculateStrengthLoad_LRFD_8, with four differences. It reads
        /// per-side tub dimensions and strengths from Parameters, folds torsion shear into the
        /// bottom flange force, uses a different negative flange moment and halves the web forces.
        /// </summary>
        public void CalculateStrengthLoad_LRFD_8_TUB()
        {
            var temp = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            var strengthLoadDetailsLRFD8 = new StrengthLoadDetailsLRFD8
                                                  {
                                                      IsTubGirder = true,
                                                      LoadID = m_loads.ID,
                                                      Description = m_loads.Description
                                                  };

            // Each side's flange strengths come from tub-specific parameters rather than from the
            // plate-girder switch used by the other method.
            var FyTopLeft = LeftBeam.Parameters.LeftBeamTubTopFy; 
            var FyTopRight = RightBeam.Parameters.RightBeamTubTopFy; 
            var FyBottomLeft = LeftBeam.Parameters.LeftBeamTubBottomFy;
            var FyBottomRight = RightBeam.Parameters.RightBeamTubBottomFy;

            var FuTopLeft = LeftBeam.Parameters.LeftBeamTubTopFu;  
            var FuTopRight = RightBeam.Parameters.RightBeamTubTopFu; 
            var FuBottomLeft = LeftBeam.Parameters.LeftBeamTubBottomFu; 
            var FuBottomRight = RightBeam.Parameters.RightBeamTubBottomFu;

            // top 
            // Astemp = 0.85Ag (LRFD D6.8.2-4)
            var dTopLeft = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var dTopRight = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
            var dBottomLeft = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var dBottomRight = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            // Net and gross flange areas follow the same pattern as the non-tub method, with
            // widths and thicknesses read from the tub parameters.
            var temp1 = (LeftBeam.Parameters.LeftBeamTubTopFlangeWidth - m_designCode.Parameters.TopFlangeUniformBoltNrows * dTopLeft) *
                        LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
            var temp2 = (RightBeam.Parameters.RightBeamTubTopFlangeWidth - m_designCode.Parameters.TopFlangeUniformBoltNrows * dTopRight) *
                        RightBeam.Parameters.RightBeamTubTopFlangeThickness;
            var temp3 = LeftBeam.Parameters.LeftBeamTubTopFlangeWidth *
                        LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                        // AgTopFlange == AgBottomFlangs
            var temp4 = RightBeam.Parameters.RightBeamTubTopFlangeWidth *
                        RightBeam.Parameters.RightBeamTubTopFlangeThickness; //AgTopFlange == AgBottomFlangs

            var resultTopLeft = System.Math.Min(m_designCode.Phiu * FuTopLeft / (m_designCode.Phiy * FyTopLeft) * temp1, temp3);
            var resultTopRight = System.Math.Min(m_designCode.Phiu * FuTopRight / (m_designCode.Phiy * FyTopRight) * temp2, temp4);

            // Ae = smaller of
            var Ae = System.Math.Min(resultTopLeft, resultTopRight);
            
            //
            // Bottom Flange calculation
            //
            temp1 = (LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth - m_designCode.Parameters.BottomFlangeUniformBoltNrows * dBottomLeft) *
                    LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            temp2 = (RightBeam.Parameters.RightBeamTubBottomFlangeWidth - m_designCode.Parameters.BottomFlangeUniformBoltNrows * dBottomRight) *
                    RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
            temp3 = LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth * LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            temp4 = RightBeam.Parameters.RightBeamTubBottomFlangeWidth * RightBeam.Parameters.RightBeamTubBottomFlangeThickness;

            var resultBottomLeft = System.Math.Min(m_designCode.Phiu * FuBottomLeft / (m_designCode.Phiy * FyBottomLeft) * temp1, temp3);
            var resultBottomRight = System.Math.Min(m_designCode.Phiu * FuBottomRight / (m_designCode.Phiy * FyBottomRight) * temp2, temp4);

            // Ae = smaller of
            var AeBottom = System.Math.Min(resultBottomLeft, resultBottomRight);

            strengthLoadDetailsLRFD8.AeTop = Ae;
            strengthLoadDetailsLRFD8.AeBottom = AeBottom;

            //
            // Calculate torsion forces in tubs and take min of them
            //
            var VsvLeftTub = System.Math.Min(System.Math.Abs(NegLLTotalTorsionForceTUBS_LeftMember()),
                                             System.Math.Abs(PosLLTotalTorsionForceTUBS_LeftMember())) *
                                             LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth;
            // For each side, the smaller magnitude of the negative and positive live-load torsion
            // forces is multiplied by that side's bottom flange width; the smaller of the two
            // sides then governs as Vsv.
            var VsvRightTub = System.Math.Min(System.Math.Abs(NegLLTotalTorsionForceTUBS_RightMember()),
                                              System.Math.Abs(PosLLTotalTorsionForceTUBS_RightMember())) *
                                              RightBeam.Parameters.RightBeamTubBottomFlangeWidth;

            strengthLoadDetailsLRFD8.Vsv_LeftMemberTUB = VsvLeftTub;
            strengthLoadDetailsLRFD8.Vsv_RightMemberTUB = VsvRightTub;

            // take min.
            var Vsv = System.Math.Min(VsvLeftTub, VsvRightTub);
            strengthLoadDetailsLRFD8.Vsv = Vsv;

            // local variables for top flanges
            var dTopFlange = System.Math.Min(FyTopLeft*resultTopLeft, FyTopRight*resultTopRight);

            // local variables for bottom flanges
            var dBottomFlange = System.Math.Sqrt(System.Math.Min(FyBottomLeft * resultBottomLeft, FyBottomRight * resultBottomRight) * 
                                                 System.Math.Min(FyBottomLeft * resultBottomLeft, FyBottomRight * resultBottomRight) +
                                                 (Vsv * Vsv));

            // The bottom flange force combines the smallest bottom yield force with Vsv as
            // perpendicular components, so it is never below either one; for example, 300 and 400
            // give 500. dR is the smaller of that and the top flange force, and unlike the non-tub
            // method it is also stored as Pfy.
            var dR = System.Math.Min(dTopFlange, dBottomFlange);

            strengthLoadDetailsLRFD8.PfyTop = dTopFlange;
            strengthLoadDetailsLRFD8.PfyBot = dBottomFlange;
            strengthLoadDetailsLRFD8.Pfy = dR;

            // determin which flange controls
            bool topFlangeControls;
            // Same side selection as the non-tub method, comparing the uncombined flange forces;
            // the flag picks the left tub when its force is strictly smaller.
            if (dTopFlange < dBottomFlange)
            {
                topFlangeControls = FyTopLeft*resultTopLeft < FyTopRight*resultTopRight;
            }
            else
            {
                topFlangeControls = FyBottomLeft*resultBottomLeft < FyBottomRight*resultBottomRight;
            }

            // Calculation of Mf
            double Dhw;
            double Dft;
            double Dfb;

            var dHaunchThickness = m_designCode.Parameters.HaunchThickness;
            var dDeckConcreteThickness = m_designCode.Parameters.DeckConcreteThickness;
            if (topFlangeControls)
            {
                // Web height is read directly from the tub parameters instead of being derived as
                // depth minus flanges.
                Dhw = LeftBeam.Parameters.LeftBeamTubWebHeight;
                Dft = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                Dfb = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            }
            else
            {
                Dhw = RightBeam.Parameters.RightBeamTubWebHeight;
                Dft = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                Dfb = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
            }

            // Same positive and negative lever arms as in the non-tub method.
            var dAP = Dhw + Dfb/2 + dHaunchThickness + Dft + dDeckConcreteThickness/2;
            var dMf = dBottomFlange*dAP;
            var dAN = Dhw + Dft/ 2+ Dfb / 2;
            // The negative flange moment is the smaller of twice the top flange force and the
            // combined bottom flange force, each times the negative arm. Example: arm 41, top 400
            // and bottom 500 give min(32800, 20500) = 20500.
            var dMf0 = System.Math.Min(2 * dAN * dTopFlange, dAN * dBottomFlange);

            strengthLoadDetailsLRFD8.DistAPos = dAP;
            strengthLoadDetailsLRFD8.DistANeg = dAN;

            // Hw
            var dAw = Dhw/2 + Dft + dHaunchThickness + dDeckConcreteThickness/2; // positive in/in^2 (not 'still' mm)
            var dAw0 = Dhw/2; // negative in/in^2 (     ""       ""       "" )

            strengthLoadDetailsLRFD8.AwPos = dAw;
            strengthLoadDetailsLRFD8.AwNeg = dAw0;

            // Mf [k-in] for determination of Hw
            strengthLoadDetailsLRFD8.MfPos = dMf;
            strengthLoadDetailsLRFD8.MfNeg = dMf0;

            //
            // Calculate factored VD and MD
            //
            var dVuPos = FactoredVerticalBendingUnderPosFlexure();
            dVuPos = System.Math.Abs(dVuPos);

            var dVuNeg = FactoredVerticalBendingUnderNegFlexure();
            dVuNeg = System.Math.Abs(dVuNeg);

            var dMuPos = dVuPos;
            var dMuNeg = dVuNeg;

            //
            // Mw
            //
            var dMw = System.Math.Max(0, dVuPos - dMf);
            // As before, the web moment is what the factored moment exceeds the flange moment by,
            // floored at zero.
            var dMw0 = System.Math.Max(0, dVuNeg - dMf0);

            strengthLoadDetailsLRFD8.MuPos = dMuPos;
            strengthLoadDetailsLRFD8.MuNeg = dMuNeg;
            strengthLoadDetailsLRFD8.MwPos = dMw;
            strengthLoadDetailsLRFD8.MwNeg = dMw0;

            var hw = 0.0;
            if (System.Math.Abs(dAw) > MathEx.ZERO)
            {
                hw = (dMw/dAw);
                // Both web forces are halved after the division, so Mw 2000 over an arm of 27
                // gives about 37.0 here.
                hw /= 2;
            }

            var hw0 = 0.0;
            if (System.Math.Abs(dAw0) > MathEx.ZERO)
            {
                hw0 = (dMw0/dAw0);
                hw0 /= 2;
            }

            var hw1 = System.Math.Max(hw, hw0);
            hw1 = System.Math.Max(hw1, 0.0);

            strengthLoadDetailsLRFD8.HwPos = hw;
            strengthLoadDetailsLRFD8.HwNeg = hw0;
            strengthLoadDetailsLRFD8.HwMax = hw1;

            // The bolt resistance, girder shear resistance and resultant are computed exactly as
            // in the non-tub method.
            var webPlatesCount = m_webPlate.DoublePlate ? 2 : 1;

            var Rn = m_designCode.BoltedConnectionNominalResistance(
                !m_member.Parameters.IncludeThreads, m_bolts.Grade, m_bolts.Diameter, webPlatesCount);
            const bool slipCriticalConnection = false;
            var PlateLength = this.PlateLength;
            double Rr = m_designCode.BoltedConnectionFactoredResistance(m_bolts.Grade, Rn, 1.0,
                                                                       PlateLength, slipCriticalConnection);

     
            strengthLoadDetailsLRFD8.Rn_BoltShearResistance = Rn; // *
            strengthLoadDetailsLRFD8.Rr_BoltShearResistance = Rr; // *
            strengthLoadDetailsLRFD8.TotalRr_BoltShearResistance = BoltsRows*BoltsColumns*strengthLoadDetailsLRFD8.Rr_BoltShearResistance;

            //factored shear resistance of girder
            var VnLeftgirder = LeftBeam.Parameters.LNominalShearResistance;
            var VnRightgirder = RightBeam.Parameters.LNominalShearResistance;

            var Vn = System.Math.Min(VnLeftgirder, VnRightgirder);
            strengthLoadDetailsLRFD8.Vn = Vn;

            var Vr = m_designCode.Phiv*Vn; // girder shear resistance
            strengthLoadDetailsLRFD8.Vr = Vr;

            // R_STR_I = SQRT(POW(Hw, 2)+POW(Vr, 2))
            var r_str_I = System.Math.Sqrt(hw1*hw1 + Vr*Vr);
            strengthLoadDetailsLRFD8.R_STR_I = r_str_I;

            var strengthDesignForcesLRFD8 = new StrengthDesignForcesLRFD8();
            strengthDesignForcesLRFD8.Vr = Vr;
            strengthDesignForcesLRFD8.R_STR_I = r_str_I;

            // Replaces the design forces stored by any earlier call of either method.
            R_STR_I_LRFD_8 = strengthDesignForcesLRFD8;

            // Added only when the collection's Contains test does not already find this record.
            if (!mStrengthLoadDetailsLRFD8.Contains(strengthLoadDetailsLRFD8))
            {
                mStrengthLoadDetailsLRFD8.Add(strengthLoadDetailsLRFD8);
            }
            // enable for report 
            ReferencesStorage.Enabled = temp;
        }
    }
}
