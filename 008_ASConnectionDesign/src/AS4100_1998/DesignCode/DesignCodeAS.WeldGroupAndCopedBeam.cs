#region Using directives
using System;
using Bentley.Structural;
using Bentley.Structural.Units;
using Bentley.GeometryNET;
using Angle = Bentley.GeometryNET.Angle;
using MathExtensions;
using ASConnectionDesign.AS4100_1998.Equations;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

#endregion 

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    public partial class DesignCodeAS
    {
        #region ---- Weld Group Capacity Calculations - Page 6.2 -------------

        /// <summary>
        /// Equation for Design Force, per unit length, for the weld group, 
        /// about the z-axis (z-z user coordinates)
        /// </summary>
        /// <param name="Fz"></param>
        /// <param name="Lz"></param>
        /// <param name="Mx"></param>
        /// <param name="My"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="Iwx"></param>
        /// <param name="Iwy"></param>
        /// <returns></returns>
        public double WeldGroupDesignForceZ(double Fz, double Lz, double Mx, double My, double x, double y, double Iwx, double Iwy)
        {
            // A zero Iwy (for example, the Linear group, whose Iwy is 0) switches to the reduced
            // equation, which drops the My, x and Iwy terms. This keeps Iwy out of any division.
            // MathEx.IsZero is used instead of == 0, so a near-zero Iwy also takes this branch.
            if (MathEx.IsZero(Iwy)) 
                return EqWGDesignForcePerUnitLengthZ_2.Calc(Fz, Lz, Mx, y, Iwx);
            return EqWGDesignForcePerUnitLengthZ.Calc(Fz, Lz, Mx, y, Iwx, My, x, Iwy);
        }

        /// <summary>
        /// Function for retrieving the Ixy value, which is the
        /// second moment of area of the weld group AP 7.4
        /// </summary>
        /// <param name="weldGroupType"></param>
        /// <param name="d"></param>
        /// <param name="b">the breadth of the flange</param>
        /// <param name="a">the length of the lip</param>
        public double WeldGroupIwy(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            // These values are only overwritten by the centroid call in the cases that need it.
            double xbar = 0;
            double ybar = 0; // default

            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line :
                    return 0;
                case FilletWeldGroupType.DoubleLine:
                    // LinearHorizontal reuses the toe-to-toe vertical equation with the lip term
                    // forced to 0. LinearVertical passes the actual a.
                    return EqWGWeldCToeToToeVerticalIwy.Calc(b, d, 0);
                case FilletWeldGroupType.ChannelsVertical:
                    return EqWGWeldCToeToToeVerticalIwy.Calc(b, d, a);
                case FilletWeldGroupType.ChannelsHorizontal:
                    return EqWGWeldCToeToToeHorizontalIwy.Calc(b, a);
                    
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    // The Iwy of this shape depends on the centroid offset xbar, so the centroid
                    // must be computed first. ybar is not used here.
                    WeldGroupCentroid(weldGroupType, d, b, a, out xbar, out ybar);
                    return EqWGWeldCUnequalFlangesIwy.Calc(a, xbar, d, b);

                case FilletWeldGroupType.ChannelWithLips:
                    WeldGroupCentroid(weldGroupType, d, b, a, out xbar, out ybar);
                    return EqWGWeldCWithLipsIwy.Calc(a, b, xbar, d);

                case FilletWeldGroupType.Rectangle:
                    return EqWGWeldRectangleIwy.Calc(b, d);
                case FilletWeldGroupType.ISection:
                    return EqWGWeldISectionIwy.Calc(b);
                case FilletWeldGroupType.Circular:
                    return EqWGWeldCircleIwy.Calc(d);
                default:
                    // Any group type not listed here is rejected rather than returning 0. A new
                    // enum member needs a case in Iwy, Iwx, Iwp and the centroid method.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Function for retrieving the Iwx value, which is the
        /// second moment of area of the weld group AP 7.5
        /// </summary>
        /// <param name="weldGroupType"></param>
        /// <param name="d">the depth of the column web</param>
        /// <param name="b">the breadth of the flange</param>
        /// <param name="a">the length of the lip</param>
        /// <returns>Second Moment of Inertia of Weld Group</returns>
        public double WeldGroupIwx(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            double xbar = 0;
            double ybar = 0; // default

            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line :
                    return EqWGWeldLineIwx.Calc(d);
                case FilletWeldGroupType.DoubleLine:
                    // This follows the same pattern as Iwy: the horizontal line passes a lip
                    // length of 0, and the vertical line passes a.
                    return EqWGWeldCToeToToeVerticalIwx.Calc(0, d);
                case FilletWeldGroupType.ChannelsVertical:
                    return EqWGWeldCToeToToeVerticalIwx.Calc(a, d);
                    
                case FilletWeldGroupType.ChannelsHorizontal:
                    return EqWGWeldCToeToToeHorizontalIwx.Calc(b, d, a);

                case FilletWeldGroupType.ChannelUnequalFlanges:
                    // The Iwx of unequal flanges needs ybar from the centroid, computed before the
                    // equation.
                    WeldGroupCentroid(weldGroupType, d, b, a, out xbar, out ybar);
                    return EqWGWeldCUnequalFlangesIwx.Calc(a, d, ybar, b);

                case FilletWeldGroupType.ChannelWithLips:
                    // Unlike Iwy, the Iwx of the lipped C is computed without a centroid offset.
                    return EqWGWeldCWithLipsIwx.Calc(a, d, b);
                case FilletWeldGroupType.Rectangle:
                    return EqWGWeldRectangleIwx.Calc(d, b);
                case FilletWeldGroupType.ISection :
                    return EqWGWeldISectionIwx.Calc(b, d);
                case FilletWeldGroupType.Circular:
                    return EqWGWeldCircleIwx.Calc(d);
                default:
                    // An unlisted group type throws an exception, matching Iwy.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Function for retrieving the Iwp value, which is the
        /// polar moment of area of the weld group
        /// </summary>
        /// <param name="weldGroupType"></param>
        /// <param name="d"></param>
        /// <param name="b">the breadth of the flange</param>
        /// <param name="a">the length of the lip</param>
        /// <returns>Polar Moment of Inertia of Weld Group</returns>
        public double WeldGroupIwp(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            double xbar = 0;
            double ybar = 0; // default
            double Iwy = 0; // default

            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    return EqWGWeldLineIwp.Calc(d);
                case FilletWeldGroupType.DoubleLine:
                    // The lip term is again 0 for the horizontal line, so both linear types share
                    // one equation.
                    return EqWGWeldCToeToToeVerticalIwp.Calc(0, d, b);
                case FilletWeldGroupType.ChannelsVertical:
                    return EqWGWeldCToeToToeVerticalIwp.Calc(a, d, b);
                case FilletWeldGroupType.ChannelsHorizontal:
                    return EqWGWeldCToeToToeHorizontalIwp.Calc(b, d, a);

                case FilletWeldGroupType.ChannelUnequalFlanges:
                    // For unequal flanges and lipped C groups, Iwp is built from this class's own
                    // Iwx and Iwy. Any change to those two methods carries through to Iwp.
                    double Iwx = WeldGroupIwx(weldGroupType, d, b, a);
                    Iwy = WeldGroupIwy(weldGroupType, d, b, a);
                    return EqWGWeldCUnequalFlangesIwp.Calc(Iwx, Iwy);

                case FilletWeldGroupType.ChannelWithLips:
                    double Ixx = WeldGroupIwx(weldGroupType, d, b, a);
                    Iwy = WeldGroupIwy(weldGroupType, d, b, a);
                    return EqWGWeldCWithLipsIwp.Calc(Ixx, Iwy);
                    
                case FilletWeldGroupType.Rectangle:
                    return EqWGWeldRectangleIwp.Calc(d, b);
                case FilletWeldGroupType.ISection :
                    return EqWGWeldISectionIwp.Calc(b, d);
                case FilletWeldGroupType.Circular:
                    WeldGroupCentroid(weldGroupType, d, b, a, out xbar, out ybar);
                    double Iwx1 = WeldGroupIwx(weldGroupType, d, b, a);
                    Iwy = WeldGroupIwy(weldGroupType, d, b, a);
                    return EqWGWeldCircleIwp.Calc(Iwx1, Iwy);
                default:
                    // An unlisted group type throws an exception, matching Iwx and Iwy.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Function for retrieving the x and y positions of the centroid
        /// of the weldgroup (in z-z coordinates)
        /// </summary>
        /// <param name="weldGroupType"></param>
        /// <param name="d"></param>
        /// <param name="b">the breadth of the flange</param>
        /// <param name="a">the length of the lip</param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void WeldGroupCentroid(FilletWeldGroupType weldGroupType, double d, double b, double a, out double x, out double y)
        {
            // Both outputs are set to 0 before the switch, as C# requires for out parameters. An
            // unlisted type throws before returning.
            x = 0;
            y = 0; // default
            switch(weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    // The x offset of a single weld line is 0, so only its y centroid comes from
                    // an equation.
                    x = 0;
                    y = EqWGWeldLineGCY.Calc(d);
                    break;

                case FilletWeldGroupType.DoubleLine:
                    x = EqWGWeldCToeToToeVerticalGCX.Calc(b);
                    y = EqWGWeldLineGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelsVertical:
                    x = EqWGWeldCToeToToeVerticalGCX.Calc(b); // b = a since we rotate the section in the calling procedure
                    y = EqWGWeldCToeToToeVerticalGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelsHorizontal :
                    x = EqWGWeldCToeToToeHorizontalGCX.Calc(b);
                    y = EqWGWeldCToeToToeHorizontalGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    x = EqWGWeldCUnequalFlangesGCX.Calc(a, b, d);
                    y = EqWGWeldCUnequalFlangesGCY.Calc(a, d, b);
                    break;
                case FilletWeldGroupType.ChannelWithLips:
                    x = EqWGWeldCWithLipsGCX.Calc(a, b, d);
                    y = EqWGWeldCWithLipsGCY.Calc(d);
                    break;
                case FilletWeldGroupType.Rectangle:
                    x = EqWGWeldRectangleGCX.Calc(b);
                    y = EqWGWeldRectangleGCY.Calc(d);
                    break;
                    
                case FilletWeldGroupType.ISection:
                    x = EqWGWeldISectionGCX.Calc(b);
                    y = EqWGWeldISectionGCY.Calc(d);
                    break;
                case FilletWeldGroupType.Circular :
                    x = EqWGWeldCircleGCX.Calc(d);
                    y = EqWGWeldCircleGCY.Calc(d);
                    break;
                default:
                    throw new ArgumentException();
            }
        }
            
        public double WeldResultantDesignForcePerUnitLengthYZ(double vy, double vz)
        {
            return EqWeldResultantShearUnitLength.Calc(vy, vz);
        }

        #endregion

        #region ---- Weld Group on CHS Connection Capacity Calculations - Page --

        public double WeldResultantForceYPerUnitLengthCHS(double Vy, double Lcirc)
        {
            double Lweff = EqWeldEffectiveLengthCHS.Calc(Lcirc);
            // The shear sign is dropped and only the magnitude is used, so opposite loads give the
            // same force per unit length.
            return EqWeldResultantYCHS.Calc(Math.Abs(Vy), Lweff);
        }

        public double WeldResultantForceZPerUnitLengthCHS(double Nj, double M, double Lcirc, double dmax, double Iwx)
        {
            // The axial force and moment enter as magnitudes. Their signs cannot reduce the
            // combined result.
            return EqWeldResultantZCHS.Calc(Math.Abs(Nj), Lcirc, Math.Abs(M), dmax, Iwx);
        }

        // additional equations :

        public double WeldEllipticalMaxDepthCHS(double d, Angle THETA)
        {
            // The angle is passed in degrees, which is what the equation receives.
            return EqEllipticalMaxDepth.Calc(d, THETA.Degrees);
        }

        // this is the circumferential length (r-r coords) effecting the weld group.

        public double WeldCircunferenceLengthCHS(double rmax, double rmin, double R)
        {
            return EqWeldCircunLength.Calc(rmax, rmin, R);
        }

        public double WeldMinMaxRatioCHS(double rmax, double rmin)
        {
            return EqMinMaxDiffRatio.Calc(rmax, rmin);
        }

        public double WeldSecondMomentInertiaCHS(double rmax, double rmin, double R)
        {
            double K = EqWeldLengthK2.Calc(rmax, rmin);
            // K comes from rmax and rmin alone and must be computed before the second moment,
            // which takes it as an input.
            return EqWeldGroupSecondInertiaCHS.Calc(rmax, rmin, K, R);
        }

        // Elliptical r-r coords.

        public double WeldEllipticalRadiousXCHS(double d)
        {
            return EqEllipticalRadiousX.Calc(d);
        }

        public double WeldEllipticalRadiousYCHS(double d, Angle alpha)
        {
            // The angle is converted to radians before the equation.
            return EqEllipticalRadiousY.Calc(d, alpha.Radians);
        }        

        #endregion

        #region ---- Weld Perpendicular on RHS Connection Capacity Calculations - Page

        public double WeldResultantForceYPerUnitLengthRHS(double Vy, double dw)
        {
            // The shear magnitude is taken, as in the CHS version.
            return EqWeldResultantYRHS.Calc(Math.Abs(Vy), dw);
        }

        public double WeldResultantForceZPerUnitLengthRHS(double Nj, double M, double dw, double b, double Iwx)
        {
            // The axial force and moment enter as magnitudes, matching the CHS equation.
            return EqWeldResultantZRHS.Calc(Math.Abs(Nj), dw, b, Math.Abs(M), Iwx);
        }

        // z-z coordinates.
        public double WeldSecondMomentInertiaRHS(double dw, double b)
        {
            return EqWeldGroupSecondInertiaRHS.Calc(dw, b);
        }

        public double WeldProjectedDepthRHS(double d, Angle alpha)
        {
            // The projected depth uses the angle in radians.
            return EqProjectedDepth.Calc(d, alpha.Radians);
        }

        #endregion

        #region ------ Fillet Weld_Generic Capacity Calculations -  --------

        public double FilletWeldEffectiveThroatSize(double weldSize)
        {
            // This is the throat of an equal-leg fillet, leg divided by the square root of 2. For
            // example, a 6 mm weld gives about 4.24 mm and an 8 mm weld about 5.66 mm.
            return weldSize / Math.Pow(2, 0.5); // a = s / sqrt2, AP Appendix B PG 3.
        }
        /// <summary>
        /// Flag to identify whether the order and the numbering of the shears that are resisted by the beam web are :
        ///                  Bolt 1 ---> Top member 
        ///                  Bolt 2 ---> Top member
        /// or 
        ///                  Bolt 1 ---> Bottom member 
        ///                  Bolt 2 ---> Top member
        /// which refers to the connection. Location  1  is TOP. Location 2  is BOTTOM 
        /// </summary>
        public bool ShearResistedForAligmentElementsOnly => m_designParameters.ShearResistedForAlignedElementsOnly;

        #endregion

        #region ---- Beam Web Shear Capacity Calculations - AS4100:1998 Page 36 AND 5.4 Connection Capacity (Copes) page 53---

        public double CopedBeam_ev(double L_ct, double s_g1, double a_e1)
        {
            return EqCopedBeam_ev.Calc(L_ct, s_g1, a_e1); 
        }

        public double CopedBeam_phiMss(double fyf, double Zes)
        {
            return EqSingleWebCopedBeam_phi_Mss.Calc(fyf, Zes);
        }

        public double CopedBeam_phiMsd(double fyw, double tweb, double dw)
        {
            return EqDoubleWebCopedBeam_phi_Msd.Calc(fyw, tweb, dw);
        }

        public double DoubleWebCopedBeamZ(double tw, double dw)
        {
            return EqDoubleWebCopedBeam_Z.Calc(tw, dw);
        }

        public double SingleWebCopedBeam_Ze(double Ss, double Zs)
        {
            return EqSingleWebCopedBeam_Ze.Calc(Ss, Zs);
        }

        public double SingleWebCopedBeam_Ss(double bf, double tf, double ys, double r, double tweb, double dw)
        {
            return EqSingleWebCopedBeam_Ss.Calc(bf, tf, ys, r, tweb, dw);
        }

        public double SingleWebCopedBeam_Zs(double Ix, double dw, double tf, double yc)
        {
            return EqSingleWebCopedBeam_Zs.Calc(Ix, dw, tf, yc);
        }

        public double CopedBeamShearCapacity(bool IsDoubleCoped, double fyw, double tweb, double dw, double Qc, double Ix)
        {
            // A double-coped beam takes the rectangular-web form. A single cope uses Qc and Ix of
            // the reduced tee.
            if(EqWSPCopedShearCapacity.Condition(IsDoubleCoped))
                return EqWSPCopedShearCapacity.CalcTrue(fyw, tweb, dw);
            return EqWSPCopedShearCapacity.CalcFalse(fyw, dw, tweb, Qc, Ix);
        }
        
        public double UncopedBeamShearCapacity(double fyw, double Aw)
        {
            return EqWSPUncopedShearCapacity.Calc(fyw, Aw);
        }

        public double CopedWebBlockShearCapacity(double Ant, double fu, double Anv, double fy, double Agv)
        {
            // The block shear capacity factor comes from PhiBlockShear, not from an argument.
            return EqWSPBeamBlockShearCapacity.Calc(PhiBlockShear, Ant, fu, Anv, fy, Agv);
        }

        public double CopedBeamBendingCapacity(bool IsDoubleCoped, double phi_M_ss, double phi_M_sd, double e_v)
        {
            // A double cope uses the phi_M_sd capacity and a single cope uses phi_M_ss, each
            // acting over the eccentricity e_v.
            if(EqWSPCopedBendingCapacity.Condition(IsDoubleCoped))
                return EqWSPCopedBendingCapacity.CalcTrue(phi_M_sd,e_v);
            return EqWSPCopedBendingCapacity.CalcFalse(phi_M_ss,e_v);
        }

        /// <summary>
        /// d_cet is the reduced dw dimension. 
        /// </summary>
        /// <param name="ApplyCopeReduction"></param>
        /// <param name="overallDepth"></param>
        /// <param name="onlyCopeDepth"></param>
        /// <param name="secondCopeDepth"></param>
        /// <param name="flangeThickness"></param>
        /// <returns></returns>
        public double CopedBeamWebDepth(bool ApplyCopeReduction, double overallDepth, double onlyCopeDepth, double secondCopeDepth, double flangeThickness)
        {
            // With cope reduction, the depth is taken from the overall depth less both copes.
            // Without it, flangeThickness is used in place of the second cope.
            if(EqWSPCopedWebDepth.Condition(ApplyCopeReduction))
                return EqWSPCopedWebDepth.CalcTrue(overallDepth, onlyCopeDepth, secondCopeDepth);
            return EqWSPCopedWebDepth.CalcFalse(overallDepth, onlyCopeDepth, flangeThickness);
        }

        public double SingleWebCopedBeam_yc(double bf, double tf, double r, double tweb, double dw)
        {
            return EqSingleWebCopedBeam_yc.Calc(bf, tf, r, dw, tweb);
        }

        public double SingleWebCopedBeam_ys(double dw, double tweb, double tf, double bf, double r)
        {
            return EqSingleWebCopedBeam_ys.Calc(dw, tweb, tf, bf, r);
        }

        public double SingleWebCopedBeam_Ix(double bf, double tf, double yc, double r, double tweb, double dw)
        {
            return EqSingleWebCopedBeam_Ix.Calc(bf, tf, yc, r, tweb, dw);
        }

        public double DoubleWebCopedBeam_Ix(double dw, double tweb)
        {
            // This is the rectangle second moment t*d^3/12. For example, tweb = 10 and dw = 300
            // give 22,500,000.
            return tweb * Math.Pow(dw, 3) / 12;
        }

        public double SingleWebCopedBeam_Qc(double bf, double tf, double yc, double r, double tweb, double dw)
        {
            // dw is accepted but not passed to the equation.
            return EqSingleWebCopedBeam_Qc.Calc(bf, tf, yc, r, tweb);
        }

        #endregion

        #region ---- Support - Column Capacity Calculations - AS4100:1998 - Page 38 AND 5.4 Connection Capacity (Other - Page 54)

        public double SupportingColumnWebCapacity(double fyc, double di, double twc) => EqWSPSupportingColumnWebCapacity.Calc(fyc, di, twc);
        public double SupportingBeamWebCapacity(double fyc, double di, double twb) => EqWSPSupportingBeamWebCapacity.Calc(fyc, di, twb);
        public double SupportingColumnWallCapacity(double fyc, double di, double twc, double factor) => EqWSPSupportingHSSColumnCapacity.Calc(factor, fyc, di, twc);
        /// <summary>
        /// The length of the opposite connection comes from the design parameters, not from the
        /// arguments. V1, di1 and V2 alone do not fix the result.
        /// </summary>
        public double SupportTotalShearBothSides(double V1, double di1, double V2) => EqWSPSupportingTotalShearBothSides.Calc(V1, m_designParameters.OppositeShearConnectionLength, di1, V2);

        #endregion

        #region ---- Beam/Column - Rotation Angle Checking Calculations -  AS4100:1998 - Page 41

        public double WSPBeamMaxRotationAngle(int np, double sp) => EqWSPMaxRotationAngle.Calc(np, sp);

        public double BeamRotationAngle(double V, double E, double I)
        {
            // If the member length is below the length tolerance (unset or degenerate), a span of
            // 3 m is used instead. The rotation then never uses a zero or tiny L. For example, a
            // length of 0 is replaced by 3 m.
            double L = m_designParameters.MemberLength1 >= DesignTolerances.Length ? m_designParameters.MemberLength1 : 3 * GlobalUnitSystem.Length.m; // See document for design method.
            return EqWSPRotationAngle.Calc(V, L, E, I);
        }

        public double CleatAngleBeamMaxRotationAngle(double setback, double distFromBeamBottomToAngleCenter)
        {
            // This is a plain ratio of the two distances. For example, 10 over 200 gives 0.05. A
            // zero distance gives infinity or NaN under double division rather than an exception.
            return setback / distFromBeamBottomToAngleCenter;
        }

        public double EndPlateBeamMaxRotationAngle(double ti, double ac) => EqEndPlateMaxThetaRotAngle.Calc(ti, ac);

        #endregion

        #region ---- Other AS4100:1998 - Page 55 ----

        public double EndPlateCopedBeam_ev(double lct, double ti) => EqEndPlateCopedBeam_ev.Calc(lct, ti);

        #endregion

        #region ---- Max Cope and Connector placement calculations - Page 14

        public double SingleWebCopeMaxDepth(double d) => EqSingleWebCopeMaxDepth.Calc(d);
        public double DoubleWebCopeMaxDepthTop(double d) => EqDoubleWebCopeMaxDepthTop.Calc(d);
        public double DoubleWebCopeMaxDepthBottom(double d) => EqDoubleWebCopeMaxDepthBottom.Calc(d);
        public double WebCopeMaxLength(double d, double twb, double fyw)
        {
            if(EqWebCopeMaxLength.Condition(d, twb, fyw))
                 return EqWebCopeMaxLength.CalcTrue(d);
            return EqWebCopeMaxLength.CalcFalse(d, fyw, twb);
        }

        public double ConnectorMaximumLength(bool topLocation, double d, double e, double dct, double dcb, double ktop, double kbot)
        {
            // The top location uses a separate equation that takes e and ignores dct and kbot.
            // Other locations use both copes and both k values.
            if(topLocation)
                return EqMaxConnectorLengthLocationTop.Calc(d, e, dcb, ktop);
            return EqMaxConnectorLength.Calc(d, dct, ktop, dcb, kbot);
        }

        public double EndPlateMinimumCopeDimension(double tfTop, double r, double tfBot) => EqMinimumCopeDimension.Calc(tfTop, r, tfBot);

        #endregion 

        #region ---- Buckling Capacity Calculations - AS4100:1998 - Page 16

        public double SingleWebCopedBeamMssLocalBuckling(double fcr, double Zs) => EqSingleWebCopedBeam_MssLocalBuckling.Calc(fcr, Zs);

        /// <summary>
        /// Adjusting factor for plate buckling model, page 17
        /// </summary>
        /// <param name="Lc"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public double SingleWebCopedBeamPlateBucklingModelAdjustingFactor(double Lc, double d) 
        {
            // The condition on Lc and d selects between the two forms of the factor.
            if (EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.Condition(Lc, d))
                return EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.CalcTrue(Lc, d);
            return EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.CalcFalse(Lc, d);
        }

        /// <summary>
        /// Plate buckling coefficient - min 1.5, page 17
        /// </summary>
        /// <param name="Lc"></param>
        /// <param name="dw"></param>
        /// <param name="tf"></param>
        /// <returns></returns>
        public double SingleWebCopedBeamPlatebucklingCoefficient(double Lc, double dw, double tf)
        {
            // The Lc, dw and tf condition picks the branch. Note that the argument order to
            // CalcTrue and CalcFalse differs from the Condition order.
            if (EqSingleWebCopedBeam_PlatebucklingCoefficient.Condition(Lc, dw, tf))
                return EqSingleWebCopedBeam_PlatebucklingCoefficient.CalcTrue(dw, tf, Lc);
            return EqSingleWebCopedBeam_PlatebucklingCoefficient.CalcFalse(dw, tf, Lc);
        }

        /// <summary>
        /// fcrmess - Plate-Buckling strength of the reduced web (full depth), page 17, (eq 3.94)
        /// </summary>
        /// <param name="E"></param>
        /// <param name="fy">fyw</param>
        /// <param name="tw"></param>
        /// <param name="dw"></param>
        /// <param name="tf"></param>
        /// <param name="f"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public double SingleWebCopedBeamBucklingStress(double E, double fy, double tw, double dw, double tf, double f, double k)
        { 
            // The equation's t input is fixed at 0.3 here and is not taken from the caller.
            double t = 0.3; // AP equation (3.95)
            return EqSingleWebCopedBeam_BucklingStress.Calc(E, t, tw, dw, tf, f, k, fy);
        }

        #endregion

        #region ---- Flexural Buckling - Flange - AS4100-1998 - Page -16

        /// <summary>
        /// I incorporated factors fd for the design of double cope connections, only having
        /// its assignee a value of 1. Therefore, this becomes only applicable
        /// to single cope connections.
        /// </summary>
        /// <param name="E"></param>
        /// <param name="fy">fyf</param>
        /// <param name="tw"></param>
        /// <param name="Lc"></param>
        /// <param name="dw"></param>
        /// <param name="tf"></param> 
        /// <param name="fd"></param>
        /// <returns></returns>
        public double DoubleWebCopedBeamBucklingStress(double E, double fy, double tw, double Lc, double dw, double tf, double fd)
        {
            return EqDoubleWebCopedBeam_BucklingStress.Calc(E, tw, Lc, dw, tf, fd, fy);
        }

        /// <summary>
        /// The factors Des,Ses,Dped,Sped,Dpes which refer to adjustments to the critical
        /// yielding section Stress across the reduced beam web under different connector 
        /// arrangements are all set to 1
        /// </summary>
        /// <param name="dct"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public double DoubleWebCopedBeamAdjustmentFactor(double dct, double d)
        {
            return EqDoubleWebCopedBeam_AdjustmentFactor.Calc(dct, d);
        }

        public double DoubleWebCopedBeamLambdaFactor(double fy, double dw, double Lc, double tw)
        {
            // The table is read at 2*Lc/dw, with straight-line interpolation between the listed
            // points. For example, Lc = 150 and dw = 300 give 1.0, which reads 1.3 directly. Lc =
            // 75 and dw = 300 give 0.5, which reads 6. Both arrays must stay the same length, with
            // the x values ascending. dw must be non-zero.
            double alpha = MathEx.InterpolationMultipleLine(2 * Lc / dw,
                           new double[]{0.25, 0.3, 0.4, 0.5, 0.6, 0.75, 1.0, 1.5, 2.0, 3.0, 4.0 }, 
                           new double[]{16.0, 13, 10, 6, 4.5, 2.5, 1.3, 0.8, 0.6, 0.5, 0.425 });

            return EqDoubleWebCopedBeam_LambdaFactor.Calc(fy, dw, alpha, tw);
        }

        public double DoubleWebCopedBeamConservativeBucklingStress(double fy, double fe)
        {
            return  EqDoubleWebCopedBeam_ConservativeBucklingStress.Calc(fy, fe);
        }

        public double DoubleWebCopedBeamFlexuralLocalBuckling(double fcr, double Zd)
        {
            return EqDoubleWebCopedBeam_FlexuralLocalBuckling.Calc(fcr, Zd);
        }
        
        public bool DoubleWebCopedBeamIsRegularAtBothFlanges(double Lct, double dct, double d, double Lcb, double dcb)
        {
            return EqDoubleWebCopedBeam_IsBeamCopedAtBothFlanges.Calc(Lct, d, dct, Lcb, dcb);
        }

        #region ---------- Conservative Method ----------

        /// <summary>
        /// The limits are tested in order, and the first one that holds selects the Fe equation.
        /// Reordering them changes which branch wins where ranges overlap. A lambda that meets none
        /// of the limits returns 1.
        /// </summary>
        public double DoubleWebCopedBeamConservativeFeFactor(double lambda)
        {
            if(EqDoubleWebCopedBeam_LambdaLimit1.Calc(lambda))
                return EqDoubleWebCopedBeam_Fe1.Calc();
            if(EqDoubleWebCopedBeam_LambdaLimit2.Calc(lambda))
                return EqDoubleWebCopedBeam_Fe2.Calc(lambda);
            if(EqDoubleWebCopedBeam_LambdaLimit3.Calc(lambda))
                return EqDoubleWebCopedBeam_Fe3.Calc(lambda);
            return 1;
        }

        #endregion

        /// <summary>
        /// The double cope uses the CalcTrue branch with phi_M_sd.
        /// </summary>
        public double DoubleCopedBeamLocalBucklingCapacity(double phi_M_sd, double ev)
        {
            return EqCopedLocalBucklingCapacity.CalcTrue(phi_M_sd, ev);
        }
        /// <summary>
        /// The single cope uses the CalcFalse branch with phi_M_ss.
        /// </summary>
        public double SingleCopedBeamLocalBucklingCapacity(double phi_M_ss, double ev)
        {
            return EqCopedLocalBucklingCapacity.CalcFalse(phi_M_ss, ev);
        }

        #endregion 

        #region ---- Tension Capacity Calculations ---- AS4100:1998 - Cl 7.2

        /// <summary>
        /// Return the value of the tension yielding on gross section, clause 7.2.1
        /// </summary>
        /// <param name="Ag">Gross section area</param>
        /// <param name="fy">Yield strength</param>
        /// <param name="connectorNumber">Connector number (for lap plates)</param>
        /// <returns></returns>
        public double TensionYieldingGrossSection(double Ag, double fy, int connectorNumber) => EqTensionYieldingGrossSection.Calc(connectorNumber, PhiTension, Ag, fy);
        /// <summary>
        /// This overload uses connectorNumber 1, which is a single plate or member.
        /// </summary>
        public double TensionYieldingGrossSection(double Ag, double fy) => TensionYieldingGrossSection(Ag, fy, 1);

        /// <summary>
        /// From table 7.2.1, p33
        /// </summary>
        /// <param name="braceShape"></param>
        /// <returns></returns>
        public double TensionDistributionCorrectionFactor(SectionShapes braceShape)
        {
            // These shapes share a factor of 1. Channel, single angle and key profile take 0.85,
            // and tee takes 0.9. Any other shape throws an exception.
            switch(braceShape)
            {
                case SectionShapes.T2L:
                case SectionShapes.LipChannel:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I:
                    return 1;
                case SectionShapes.C:
                    return 0.85;
                case SectionShapes.T :
                    return 0.9;
                case SectionShapes.L:
                case SectionShapes.KeyProfile:
                    return 0.85;
                default :
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Return the value of the tension rupture on net section, clause 7.2.2
        /// </summary>
        /// <param name="kt"> Tension distribution correction factor - see table 7.2.1</param>
        /// <param name="An"> Reduced effective area for tension (net area)</param>
        /// <param name="fu"> Ultimate strength</param> 
        /// <returns></returns>
        public double TensionRuptureNetSection(double kt, double An, double fu) => EqTensionRuptureNetSection.Calc(PhiTension, kt, An, fu);

        /// <summary>
        /// Calculate the net area of a plate or lap plate for tension checks, lap plates multiplies area by number of lines
        /// </summary>
        /// <param name="b">Width of lap plate</param>
        /// <param name="np">Number of bolt lines for section under consideration</param>
        /// <param name="dh">Hole diameter of connectors</param>
        /// <param name="t">Thickness of lap plate</param>
        /// <param name="connectorNumber">Connector number (for lap plates)</param>
        /// <returns></returns>
        public double NetAreaTension(double b, double np, double dh, double t, int connectorNumber) => EqNetAreaTension.Calc(connectorNumber, b, np, dh, t);
        /// <summary>
        /// This overload uses connectorNumber 1, so the area is not multiplied for lap plates.
        /// </summary>
        public double NetAreaTension(double b, double np, double dh, double t) => NetAreaTension(b, np, dh, t, 1);

        /// <summary>
        /// Calculate the net area of a hollow section member for tension checks
        /// </summary>
        /// <param name="Ag">Gross Area</param>
        /// <param name="ng">Number of connectors in section (per face for RHS, total for circular)</param>
        /// <param name="dh">Hole diameter of connectors</param>
        /// <param name="t">Thickness of element</param>
        /// <param name="connectorNumber">Connector number (for lap plates)</param>
        /// <returns></returns>
        public double NetAreaTensionMember(double Ag, int ng, double dh, double t, int connectorNumber)
        {
            // The connector count per section is multiplied by the connector number before the
            // hole deduction. For example, 4 holes per face with connectorNumber 2 deduct 8 holes.
            int n = connectorNumber * ng; 
            return EqBracingMemberNetAreaTension.Calc(Ag, n, dh, t);
        }

        /// <summary>
        /// Calculate the net area of a flattened hollow section member for tension checks
        /// </summary>
        /// <param name="Ag">Gross Area</param>
        /// <param name="ng">Number of connectors in section (per face for RHS, total for circular)</param>
        /// <param name="dh">Hole diameter of connectors</param>
        /// <param name="t">Thickness of element</param>
        /// <param name="connectorNumber">Connector number (for lap plates)</param>
        /// <returns></returns>
        public double NetAreaTensionMemberFlattened(double Ag, int ng, double dh, double t, int connectorNumber)
        {
            // Here connectorNumber is passed to the equation rather than multiplied into ng.
            return EqMemberFlattenedNetAreaTension.Calc(connectorNumber, Ag, ng, dh, t);
        }

        #endregion

        #region ---- Compression Capacity Calculations ---- AS4100:1998 - Cl 6.3

        /// <summary>
        /// Return the value of the design compressive strength across the net section, clause 6.3.3
        /// </summary>
        /// <param name="kf">Compression distribution correction factor - see table 6.3.3(1)</param>
        /// <param name="An">Reduced effective area for compression (net area)</param>
        /// <param name="fy">Yield strength</param>
        /// <param name="connectorNumber">Connector number (for lap plates)</param>
        /// <returns></returns>
        public double DesignCompressiveStrength(double kf, double An, double fy, int connectorNumber) => EqDesignCompressiveStrength.Calc(connectorNumber, PhiMemberCompression, kf, An, fy);
        #endregion

    }
}
