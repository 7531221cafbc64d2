using ENConnectionDesign.EN1993_05.Equations;
using ENConnectionDesign.EN1993_1_8_2005.Equations;


using SteelFrameConnectionElements.Analysis;

using System;
using System.Linq;


namespace ENConnectionDesign.EN1993_05.DesignCode
{
    /// <summary>
    /// A class that contains the analytical formulae for steel joints design
    /// </summary>
    public partial class DesignCodeEN : SteelFrameConnectionElements.Analysis.IEffectiveLengths
    {


        #region Effective Lengths of T-Stub Flange and Column Web

        /// <summary>
        /// Calculates the effective length for the T-stub of the top flange of a full depth end plate connection.
        /// </summary>
        /// <param name="alphat">Parameter that depends on the thickness of the T-stub flange and the equivalent pitch.</param>
        /// <param name="m">Distance between the centerline of the bolt hole to a point under the fillet of the beam web.</param>
        /// <param name="e2">Distance between the centerline of the bolt hole to the edge of the extended part of the end plate.</param>
        /// <returns></returns>
        public double FullDepthEndPlateTopEffectiveLengthOfTheEquivalentTStub(double alphat, double m, double e2)
        {
            return EqEffectiveLengthOfTheEquivalentTStubAtTheTopFlangeForFullDepthEP.Calc(alphat, m, e2);
        }

        /// <summary>
        /// Calculates the effective length for the T-stub of the bottom flange of a full depth end plate connection.
        /// </summary>
        /// <param name="alphab">Parameter that depends on the thickness of the T-stub flange and the equivalent pitch.</param>
        /// <param name="m">Distance between the centerline of the bolt hole to a point under the fillet of the beam web.</param>
        /// <param name="e2">Distance between the centerline of the bolt hole to the edge of the extended part of the end plate.</param>
        /// <returns></returns>
        public double FullDepthEndPlateBottomEffectiveLengthOfTheEquivalentTStub(double alphab, double m, double e2)
        {
            return EqEffectiveLengthOfTheEquivalentTStubAtTheBottomFlangeForFullDepthEP.Calc(alphab, m, e2);
        }

        /// <summary>
        /// Calculates the lambda1 factor for the calculation of the alpha parameter.
        /// </summary>
        /// <param name="m">Distance between the centerline of the bolt hole to a point under the fillet of the beam web.</param>
        /// <param name="e2">Distance between the centerline of the bolt hole to the edge of the extended part of the end plate.</param>
        /// <returns></returns>
        public double FullDepthEndPlateLambda1TStubFactor(double m, double e2)
        {
            return EqLambda1TStubFullDepthEP.Calc(m, e2);
        }

        /// <summary>
        /// Calculates the lambda2 factor for the calculation of the alpha parameter at the top flange.
        /// </summary>
        /// <param name="m">Distance between the centerline of the bolt hole to a point under the fillet of the beam web.</param>
        /// <param name="m1">Distance between the centerline of the bolt hole to 0.8rb under the beam flange.</param>
        /// <param name="e2">Distance between the centerline of the bolt hole to the edge of the extended part of the end plate.</param>
        /// <returns></returns>
        public double FullDepthEndPlateTopLambda2TStubFactor(double m, double m1, double e2)
        {
            // The equation takes m1 before m, so the public parameter order (m, m1, e2) is
            // deliberately rearranged here. Keep this mapping if either signature changes.
            return EqLambda2TStubFullDepthEPTopFlange.Calc(m1, m, e2);
        }

        /// <summary>
        /// Calculates the lambda2 factor for the calculation of the alpha parameter at the bottom flange.
        /// </summary>
        /// <param name="m">Distance between the centerline of the bolt hole to a point under the fillet of the beam web.</param>
        /// <param name="m2">Distance between the centerline of the bolt hole to 0.8rb under the beam flange.</param>
        /// <param name="e2">Distance between the centerline of the bolt hole to the edge of the extended part of the end plate.</param>
        /// <returns></returns>
        public double FullDepthEndPlateBottomLambda2TStubFactor(double m, double m2, double e2)
        {
            // The same reordering as for the top flange applies: m2 goes first, then m, then e2.
            return EqLambda2TStubFullDepthEPBottomFlange.Calc(m2, m, e2);
        }

        /// <summary>
        /// Calculate the tying resistance of beam web for partial depth end plates.
        /// </summary>
        /// <param name="tw">Beam web thickness.</param>
        /// <param name="hp">End plate height.</param>
        /// <param name="fu">End plate tensile strength.</param>
        /// <returns></returns>
        public double PartialDepthEndPlateBeamWebTyingResistance(double tw, double hp, double fu)
        {
            // The ultimate partial factor gammaMu is used because the tying check is based on the
            // tensile strength fu.
            return EqBeamWebTyingResistancePartialDepthEP.Calc(tw, hp, fu, gammaMu);
        }

        /// <summary>
        /// Calculate the tying resistance of beam web for full-depth end plates.
        /// </summary>
        /// <param name="tw">Beam web thickness.</param>
        /// <param name="hb">Depth of beam</param>
        /// <param name="tfTop">Beam top flange thickness</param>
        /// <param name="tfBottom">Beam bottom flange thickness</param>
        /// <param name="fu">End plate tensile strength.</param>
        /// <returns></returns>
        public double FullDepthEndPlateBeamWebTyingResistance(double tw, double hb, double tfTop, double tfBottom, double fu)
        {
            // The ultimate partial factor gammaMu is used because this check is based on fu.
            return EqBeamWebTyingResistanceFullDepthEP.Calc(tw, hb, tfTop, tfBottom, fu, gammaMu);
        }

        /// <summary>
        /// Calculates the resistance of end plate, for bending, to provide elastic U-tying of the flange plus web of a column in bending.
        /// </summary>
        /// <param name="Mplrdu">Characteristic resistance for bending to provide formation of a plastic hinge.</param>
        /// <param name="eta1">Effective column side panel tributary width in double the column depth.</param>
        /// <param name="beta1">Effective bolt length for U-tying.</param>
        /// <param name="gamma1">Empirical bending factor for the effective U-tying perimeter of an end plate of column side connections.</param>
        /// <returns></returns>
        public double EndPlateSupportingColumnTyingResistance(double Mplrdu, double eta1, double beta1, double gamma1)
        {
            // The equation takes beta1 before eta1, which is the reverse of the public parameter
            // order.
            return EqDesignEPColumnTyingResistance.Calc(Mplrdu, beta1, eta1, gamma1);
        }

        /// <summary>
        /// Calculates the characteristic resistance moment for bending the end plate to provide a plastic hinge.
        /// </summary>
        /// <param name="tw">End plate thickness.</param>
        /// <param name="fu">End plate tensile strength.</param>
        /// <returns></returns>
        public double EndPlateSupportingColumnTyingMpl(double tw, double fu)
        {
            // fu is passed before tw, the reverse of this method's parameters. gammaM0-free design
            // uses gammaMu as the partial factor.
            return EqDesignEPColumnTyingMpl.Calc(fu, tw, gammaMu);
        }

        /// <summary>
        /// Calculates the effective column side panel tributary width in terms of twice the column depth
        /// </summary>
        /// <param name="n1">Number of the bolt-rows in column direction, adjacent to the tension flange of the beam.</param>
        /// <param name="p1">Vertical distance between consecutive bolts.</param>
        /// <param name="d2">Depth between fillets of the column section.</param>
        /// <param name="d0">Nominal bolt diameter.</param>
        /// <returns></returns>
        public double EndPlateSupportingColumnWebTyingEta1(int n1, double p1, double d2, double d0)
        {
            // d0 goes before d2 in the equation call, the reverse of the public order.
            return EqDesignEPColumnWebTyingEta1.Calc(n1, p1, d0, d2);
        }

        /// <summary>
        /// Calculates the effective column side panel tributary width in terms of twice the column depth.
        /// </summary>
        /// <param name="p3">Horizontal distance between tension bolts or between the column flange and a tension bolt.</param>
        /// <param name="d2">Depth between fillets of the column section.</param>
        /// <returns></returns>
        public double EndPlateSupportingColumnWebTyingBeta1(double p3, double d2)
        {
            return EqDesignEPColumnWebTyingBeta1.Calc(p3, d2);
        }

        /// <summary>
        /// Calculates an empirical bending factor.
        /// </summary>
        /// <param name="d0">Nominal bolt diameter.</param>
        /// <param name="d2">Depth between fillets of the column section.</param>
        /// <returns></returns>
        public double EndPlateSupportingColumnWebTyingGamma1(double d0, double d2)
        {
            return EqDesignEPColumnWebTyingGamma1.Calc(d0, d2);
        }

        /// <summary>
        /// Calculates the effective column side panel tributary width in terms of twice the column depth for Internal Column Panel.
        /// </summary>
        /// <param name="n1">Number of the bolt-rows in column direction, adjacent to the tension flange of the beam.</param>
        /// <param name="p1">Vertical distance between consecutive bolts.</param>
        /// <param name="d0">Nominal bolt diameter.</param>
        /// <param name="b">Full height of the column.</param>
        /// <param name="t2">Column flange thickness.</param>
        /// <returns></returns>
        public double EndPlateSupportingColumnWallTyingEta1(int n1, double p1, double d0, double b, double t2)
        {
            return EqDesignEPColumnWallTyingEta1.Calc(n1, p1, d0, b, t2);
        }

        /// <summary>
        /// Calculates the effective column side panel tributary width in terms of twice the column depth for Internal Column Panel.
        /// </summary>
        /// <param name="p3">Horizontal distance between tension bolts or between the column flange and a tension bolt.</param>
        /// <param name="b">Full height of the column.</param>
        /// <param name="t2">Column flange thickness.</param>
        /// <returns></returns>
        public double EndPlateSupportingColumnWallTyingBeta1(double p3, double b, double t2)
        {
            return EqDesignEPColumnWallTyingBeta1.Calc(p3, b, t2);
        }

        /// <summary>
        /// Calculates an empirical bending factor for Internal Column Panel.
        /// </summary>
        /// <param name="d0">Nominal bolt diameter.</param>
        /// <param name="b">Full height of the column.</param>
        /// <param name="t2">Column flange thickness.</param>
        /// <returns></returns>
        public double EndPlateSupportingColumnWallTyingGamma1(double d0, double b, double t2)
        {
            return EqDesignEPColumnWallTyingGamma1.Calc(d0, b, t2);
        }

        #endregion


        #region Flange Cover Plates

        /// <summary>
        /// Cover Plate Minimum Length.
        /// </summary>
        /// <param name="buc">Column flange width.</param>
        /// <returns></returns>
        public double FlangeCoverPlateMinimumLength(double buc)
        {
            return EqFlangeCoverPlateMinimumLength.Calc(buc);
        }

        /// <summary>
        /// Cover Plate Minimum Width.
        /// </summary>
        /// <param name="buc">Column flange width.</param>
        /// <returns></returns>
        public double FlangeCoverPlateMinimumWidth(double buc)
        {
            return EqFlangeCoverPlateMinimumWidth.Calc(buc);
        }

        /// <summary>
        /// Needed thickness for flange cover plates.
        /// </summary>
        /// <param name="tfuc">Column flange thickness.</param>
        /// <returns></returns>
        public double FlangeCoverPlateMinimumThickness(double tfuc)
        {
            return EqFlangeCoverPlateMinimumThickness.Calc(tfuc);
        }

        /// <summary>
        /// Calculates the minimum size of the bolts connecting the flange cover plates when pretension bolts are used in packed connections.
        /// </summary>
        /// <param name="tpa">Cleat thickness.</param>
        /// <returns></returns>
        public double PackedSpliceBoltMinimumDiameter(double tpa)
        {
            return EqPackedSpliceBoltMinimumDiameter.Calc(tpa);
        }

        /// <summary>
        /// Calculates the net transversal area from flange cover plate.
        /// </summary>
        /// <param name="tp">Cleat thickness.</param>
        /// <param name="b">The larger width of the cleat and beam.</param>
        /// <param name="d0">Nominal bolt diameter.</param>
        /// <param name="n2">number of the bolt-rows in beam direction, connected to the outstanding leg of the angle.</param>
        /// <returns></returns>
        public double FlangeCoverPlateNetTransversalArea(double tp, double b, double d0, int n2)
        {
            // The bolt row count n2 is passed before d0, which differs from the public parameter
            // order.
            return EqFlangePlateNetArea.Calc(tp, b, n2, d0);
        }

        /// <summary>
        /// Calculates the net shear area from flange cover plate.
        /// </summary>
        /// <param name="tp">Cleat thickness.</param>
        /// <param name="e1">Distance between the centerline of the first bolt hole and the end of the plate.</param>
        /// <param name="p1">Distance between consecutive bolt holes in the beam direction between the two past points.</param>
        /// <param name="d0">Nominal bolt diameter.</param>
        /// <param name="n1">number of the bolt-rows in column direction, adjacent to the tension flange of the beam.</param>
        /// <returns></returns>
        public double FlangeCoverPlateNetShearArea(double tp, double e1, double p1, double d0, int n1)
        {
            // The equation expects (tp, e1, n1, p1, d0), so n1 moves from last place to third.
            return EqFlangePlateNetShearArea.Calc(tp, e1, n1, p1, d0);
        }

        /// <summary>
        /// Calculates the net tension area from flange cover plate and determines the appropriate formula.
        /// </summary>
        /// <param name="tp">Cleat thickness.</param>
        /// <param name="e2">Distance between the centerline of a bolt hole and the edge of the plate, measured perpendicular to the direction of the load transfer.</param>
        /// <param name="p2">Distance between consecutive bolt holes in the direction perpendicular to the load transfer.</param>
        /// <param name="d0">Nominal bolt diameter.</param>
        /// <returns></returns>
        public double FlangeCoverPlateNetTensionArea(double tp, double e2, double p2, double d0)
        {
            // The condition on p2 and e2 chooses between two net tension area formulas. The true
            // branch uses the pitch p2, and the false branch uses the edge distance e2. Each
            // branch ignores the other distance.
            return EqFlangePlateNetTensionArea.Condition(p2, e2) ?
                EqFlangePlateNetTensionArea.CalcTrue(tp, p2, d0) : EqFlangePlateNetTensionArea.CalcFalse(tp, e2, d0);
        }


        #endregion


        #region Flange Tension Forces

        /// <summary>
        /// Calculates the resultant tension force of beam's top flange.
        /// </summary>
        /// <param name="MEd">Bending moment</param>
        /// <param name="NEd">Axial force</param>
        /// <param name="A">Full cross secion area</param>
        /// <param name="Iy">Second moment of area about major axis</param>
        /// <param name="hb">Depth of beam</param>
        /// <param name="tfTop">Beam top flange thickness</param>
        /// <param name="tfBottom">Beam bottom flange thickness</param>
        /// <param name="tw">Beam web thickness</param>
        /// <returns></returns>
        public double BeamTopFlangeResultantForce(double MEd, double NEd, double A, double Iy, double hb, double tfTop, double tfBottom, double tw)
        {
            // Only the moment share is computed here. The axial share is computed separately and
            // the two are combined below.
            var ForceDueToMoment = BeamTopFlangeForceDueToMoment(MEd, Iy, hb, tfTop, tfBottom, tw);
            // The web area between the flanges is needed to split the axial force NEd between the
            // web and the flanges using the full area A.
            var WebArea = EqWebSpliceMemberWebArea.Calc(hb, tfTop, tfBottom, tw);
            // The resultant flange force is the axial share plus the moment share, so the sign
            // convention of MEd and NEd carries straight through to the result.
            return EqBeamTopFlangeResultantForce.Calc(BeamFlangeForceDueToAxial(WebArea, A, NEd), ForceDueToMoment);
        }

        /// <summary>
        /// Calculates the resultant tension force of beam's bottom flange.
        /// </summary>
        /// <param name="MEd">Bending moment</param>
        /// <param name="NEd">Axial force</param>
        /// <param name="A">Full cross secion area</param>
        /// <param name="Iy">Second moment of area about major axis</param>
        /// <param name="hb">Depth of beam</param>
        /// <param name="tfTop">Beam top flange thickness</param>
        /// <param name="tfBottom">Beam bottom flange thickness</param>
        /// <param name="tw">Beam web thickness</param>
        /// <returns></returns>
        public double BeamBottomFlangeResultantForce(double MEd, double NEd, double A, double Iy, double hb, double tfTop, double tfBottom, double tw)
        {
            // This mirrors the top flange method. Only the moment share and the final combination
            // equation differ, while the web area and axial share are computed the same way.
            var ForceDueToMoment = BeamBottomFlangeForceDueToMoment(MEd, Iy, hb, tfTop, tfBottom, tw);
            var WebArea = EqWebSpliceMemberWebArea.Calc(hb, tfTop, tfBottom, tw);
            return EqBeamBottomFlangeResultantForce.Calc(BeamFlangeForceDueToAxial(WebArea, A, NEd), ForceDueToMoment);
        }

        /// <summary>
        /// Calculates the resultant tension force of column's top flange.
        /// </summary>
        /// <param name="NEd">Axial force</param>
        /// <param name="MEd">Bending moment</param>
        /// <param name="h">Depth of column</param>
        /// <param name="Af1">Area of the column flange</param>
        /// <param name="A1">Full cross secion area</param>
        /// <returns></returns>
        public double ColumnTopFlangeResultantForce(double NEd, double MEd, double h, double Af1, double A1)
        {
            // The equation takes (NEd, Af1, A1, MEd, h), which differs from the public order of
            // NEd, MEd, h, Af1, A1.
            return EqColumnTopFlangeResultantForce.Calc(NEd, Af1, A1, MEd, h);
        }

        /// <summary>
        /// Calculates the resultant tension force of column's bottom flange.
        /// </summary>
        /// <param name="NEd">Axial force</param>
        /// <param name="MEd">Bending moment</param>
        /// <param name="h">Depth of column</param>
        /// <param name="Af1">Area of the column flange</param>
        /// <param name="A1">Full cross secion area</param>
        /// <returns></returns>
        public double ColumnBottomFlangeResultantForce(double NEd, double MEd, double h, double Af1, double A1)
        {
            // The argument order is the same as for the top flange: the areas come before the
            // moment and depth.
            return EqColumnBottomFlangeResultantForce.Calc(NEd, Af1, A1, MEd, h);
        }

        #endregion


        #region Flange Compression Forces

        /// <summary>
        /// Calculates the maximum design force in a spliced flange cause by a compressive axial force. 
        /// That force is determined using compressive forces in the flange and tensile forces in the adjacent flange.
        /// </summary>
        /// <param name="NEdc">Axial force in the compressive flange</param>
        /// <param name="NEdt">Axial force in the tensile flange</param>
        /// <returns></returns>
        public double SpliceMaximumFlangeForce(double NEdc, double NEdt)
        {
            return EqSpliceMaximumFlangeForce.Calc(NEdc, NEdt);
        }

        /// <summary>
        /// Calculates the absolute maximum flange force in a spliced flange beam.
        /// That force is determined using compressive forces at the top ant bottom of the flanges.
        /// </summary>
        /// <param name="NEdtop">Axial force in the top flange</param>
        /// <param name="NEdbot">Axial force in the bottom flange</param>
        /// <returns></returns>
        public double MaximumAbsoluteFlangeForce(double NEdtop, double NEdbot)
        {
            return EqSpliceMaximumAbsoluteFlangeForce.Calc(NEdtop, NEdbot);
        }

        /// <summary>
        /// Calculates the radius of gyration of a flange plate.
        /// </summary>
        /// <param name="tfp">Flange plates thickness</param>
        /// <returns></returns>
        public double FlangePlateRadiusOfGyration(double tfp)
        {
            return EqFlangePlateRadiusOfGyration.Calc(tfp);
        }

        /// <summary>
        /// Calculates the flange plate buckling length.
        /// </summary>
        /// <param name="p1fp">Horizontal distance between two successive bolts</param>
        /// <param name="p1j">Horizontal distance between filets</param>
        /// <returns></returns>
        public double FlangePlateBucklingLengthLcr(double p1fp, double p1j)
        {
            return EqFlangePlateBucklingLengthLcr.Calc(p1fp, p1j);
        }

        /// <summary>
        /// Calculates the needed compression resistance of a flange plate.
        /// </summary>
        /// <param name="NcRd">Column flange compression resistance</param>
        /// <param name="NbRd">Column flange buckling resistance</param>
        /// <param name="fy">Flange plate yield strength</param>
        /// <param name="p1fp">Horizontal distance between two successive bolts</param>
        /// <param name="p1j">Horizontal distance between filets</param>
        /// <param name="tfp">Flange plate thickness</param>
        /// <returns></returns>
        public double FlangePlateCompressionResistance(double NcRd, double NbRd, double fy, double p1fp, double p1j, double tfp)
        {
            // The material constant epsilon is derived from the plate yield strength fy and feeds
            // only the slenderness condition below.
            var epsilon = EpsilonConstant(fy);
            // When the condition on bolt spacing, plate thickness and epsilon holds, the buckling
            // resistance NbRd governs. Otherwise the cross-section resistance NcRd is returned, so
            // only one of the two inputs is used on each call.
            return
            EqFlangePlateCompressionResistance.Condition(p1fp, p1j, tfp, epsilon) ?
            EqFlangePlateCompressionResistance.CalcTrue(NbRd) : EqFlangePlateCompressionResistance.CalcFalse(NcRd);
        }

        #endregion


        #region Bearing Type Connection


        /// <summary>
        /// Calculates the maximum design tension force in the flange for bearing type connections.
        /// </summary>
        /// <param name="MEd">Bending moment demand</param>
        /// <param name="NEdG">Applied axial force demand</param>
        /// <param name="hspl">Distance between spliced top and bottom flange</param>
        /// <param name="Af1">Area of the flange</param>
        /// <param name="A_1">Total cross secion area</param>
        /// <returns></returns>
        public double MaximumTensileFlangeDesignForce(double MEd, double NEdG, double hspl, double Af1, double A_1)
        {
            // hspl is passed before NEdG, which differs from the public parameter order.
            return EqMaximumTensileFlangeDesignForce.Calc(MEd, hspl, NEdG, Af1, A_1);
        }

        #endregion


        #region Web Cover Plates

        /// <summary>
        /// Calculates the minimum design shear resistance of a set of bolt connectors 
        /// and cover plates in bearing-type web connections.
        /// </summary>
        /// <param name="fywp">Yield streedth of web plates</param>
        /// <param name="twp">Web plate thickness</param>
        /// <param name="bwp">Web plate width</param>
        /// <returns></returns>
        public double WebCoverPlatesMinimumShearResistance(double fywp, double twp, double bwp)
        {
            // gammaM0 is appended here, and the equation takes thickness and width before the
            // yield strength.
            return EqWebCoverPlatesMinimumShearResistance.Calc(twp, bwp, fywp, gammaM0);
        }


        #endregion


        #region Flange Cover Plates


        /// <summary>
        /// Calculates the minimum design shear resistance of a set of bolt connectors 
        /// and cover plates in bearing-type web connections. 
        /// </summary>
        /// <param name="fyfp">Flange plate yielding strength</param>
        /// <param name="tfp">Flange plate thickness</param>
        /// <param name="bfp">Flange plate width</param>
        /// <param name="ConnectorNumber">Bolts or weldings number</param>
        /// <returns></returns>
        public double FlangeCoverPlatesMinimumShearResistance(double fyfp, double tfp, double bfp, int ConnectorNumber)
        {
            // The connector count goes first, followed by the plate dimensions, the yield strength
            // and gammaM0.
            return EqFlangeCoverPlatesMinimumShearResistance.Calc(ConnectorNumber, tfp, bfp, fyfp, gammaM0);
        }


        /// <summary>
        /// Minimum bending moment resistance about the minor axis in the flange cover plates, full strength bearing-type connections
        /// </summary>
        /// <param name="NCRd">Compression resistance</param>
        /// <param name="hspl">The distance between the spliced flanges</param>
        /// <returns></returns>
        public double FlangeMinimumCompressionResistanceMoment(double NCRd, double hspl)
        {
            // hspl goes before the resistance, the reverse of the public order. The same applies
            // to the two moment methods that follow.
            return EqFlangeMinimumCompressionResistanceMoment.Calc(hspl, NCRd);
        }

        /// <summary>
        /// Minimum bending moment resistance about the minor axis in the flange, full strength bearing-type connections
        /// </summary>
        /// <param name="NTRd">Tension resistance</param>
        /// <param name="hspl">The distance between the spliced flanges</param>
        /// <returns></returns>
        public double FlangeMinimumTensionResistanceMoment(double NTRd, double hspl)
        {
            return EqFlangeMinimumTensionResistanceMoment.Calc(hspl, NTRd);
        }

        /// <summary>
        /// Calculates the minimum bending moment resistance about the minor axis 
        /// in the bolt group in the flange, full strength bearing-type connections
        /// </summary>
        /// <param name="FRdfp">Resistance of the bolt group in the flange</param>
        /// <param name="hspl">The distance between the spliced flanges</param>
        /// <returns></returns>
        public double FlangeMinimumBoltGroupResistanceMoment(double FRdfp, double hspl)
        {
            return EqFlangeMinimumBoltGroupResistanceMoment.Calc(hspl, FRdfp);
        }

        /// <summary>
        /// Minimum required resistance in the cover plate for the bending major axis, 
        /// full stress bearing-type connections
        /// </summary>
        /// <param name="McyRd">Calculated for the beam section</param>
        /// <returns></returns>
        public double FlangeMinimumRequiredMajorAxisMoment(double McyRd)
        {
            return EqFlangeMinimumRequiredMajorAxisMoment.Calc(McyRd);
        }

        /// <summary>
        /// Minimum required resistance in the cover plate for the bending minor axis, 
        /// full stress bearing-type connections
        /// </summary>
        /// <param name="MczRd">Calculated for the beam section</param>
        /// <returns></returns>
        public double FlangeMinimumRequiredMinorAxisMoment(double MczRd)
        {
            return EqFlangeMinimumRequiredMinorAxisMoment.Calc(MczRd);
        }

        /// <summary>
        /// Calculates the maximum tension force in a bearing-type spice
        /// beam regarding the yield strength criterion.
        /// </summary>
        /// <param name="fyuc">Yield strength of flange</param>
        /// <param name="tfuc">Column flange thickness</param>
        /// <param name="buc">Column flange total width</param>
        /// <returns></returns>
        public double BearingTypeSpliceMaximumTensionForSlipBoltsUse(double fyuc, double tfuc, double buc)
        {
            // Thickness and width come before the yield strength in the equation call.
            return EqBearingTypeSpliceMaximumTensionForSlipBoltsUse.Calc(tfuc, buc, fyuc);
        }

        #endregion


        #region Moment Resistance - Welded Splice

        /// <summary>
        ///  Calculates the outer plate axial force ratio for a welded splice.
        /// </summary>
        /// <param name="Aof">Outer plate area</param>
        /// <param name="Aif">Inner plate area</param>
        /// <param name="effectiveInteriorPlates">Inner plate effectiveness</param>
        /// <returns></returns>
        public double OuterFlangePlateAxialRatio(double Aof, double Aif, bool effectiveInteriorPlates)
        {
            // If the interior plates are not effective, the parameterless false branch is used and
            // both plate areas are ignored.
            return EqOuterFlangePlateAxialRatio.Condition(effectiveInteriorPlates) ?
            EqOuterFlangePlateAxialRatio.CalcTrue(Aof, Aif) : EqOuterFlangePlateAxialRatio.CalcFalse();
        }

        /// <summary>
        /// Calculates the inner plate axial force ratio for a welded splice.
        /// </summary>
        /// <param name="Aof">Outer plate area</param>
        /// <param name="Aif">Inner plate area</param>
        /// <param name="effectiveInteriorPlates">Inner plate effectiveness</param>
        /// <returns></returns>
        public double InnerFlangePlateAxialRatio(double Aof, double Aif, bool effectiveInteriorPlates)
        {
            // The inner area Aif is passed first here, while the outer ratio passes Aof first.
            // Each equation expects its own plate's area in first place.
            return EqInnerFlangePlateAxialRatio.Condition(effectiveInteriorPlates) ?
            EqInnerFlangePlateAxialRatio.CalcTrue(Aif, Aof) : EqInnerFlangePlateAxialRatio.CalcFalse();
        }

        /// <summary>
        /// Calculates the minimum shear resistance based on the 
        /// max possible block shear area for the needed resistance.
        /// </summary>
        /// <param name="tp">Plate thickness</param>
        /// <param name="e2">Distance between the centerline of a bolt hole and the edge of the plate, measured perpendicular to the direction of the load transfer</param>
        /// <param name="d0">Nominal bolt diameter</param>
        /// <returns></returns>
        public double SingleBoltLineConnectorAnt(double tp, double e2, double d0)
        {
            // Only the true branch of the fin plate block shear area formula is used. No condition
            // is evaluated, so there is no alternative path for a single bolt line.
            return EqDesignFinPlateBlockShearAreaAnt.CalcTrue(tp, e2, d0);
        }

        #endregion


        #region Web Bolts Minimum

        /// <summary>
        /// Calculates the minimum required major axis shear resistance of web bolts.
        /// </summary>
        /// <param name="NcRd">Resistance of beam web in case of uniform compression</param>
        /// <returns></returns>
        public double WebMinimumRequiredMajorAxisShearResistance(double NcRd)
        {
            return EqWebMinimumRequiredMajorAxisShearResistance.Calc(NcRd);
        }

        /// <summary>
        /// Calculates the minimum required minor axis shear bending resistance of the bolt groups in each flange of a bearing type connections.
        /// </summary>
        /// <param name="MczRd">The bending moment resistance of the beam cross section about the minor axis</param>
        /// <returns></returns>
        public double FlangeBoltsMinimumRequiredMinorAxisMoment(double MczRd)
        {
            return EqWebMinimumRequiredMinorAxisBoltsMomentResistance.Calc(MczRd);
        }

        #endregion


        #region Beam to Column Joint


        /// <summary>
        /// Calculates the design forces on the beam top flange.
        /// </summary>
        /// <param name="Med">Bending moment demand</param>
        /// <param name="Ned">Axial force demand</param>
        /// <param name="hb">Depth of beam</param>
        /// <param name="tfb">Beam top Flange thickness</param>
        /// <returns></returns>
        public double DesignForcesTensionFlange(double Med, double Ned, double hb, double tfb)
        {
            // The equation takes (Med, hb, tfb, Ned), so the axial force moves to the end.
            return EqDesignForcesBeamTensionFlange.Calc(Med, hb, tfb, Ned);
        }

        /// <summary>
        /// Calculates the design forces on the beam bottom flange.
        /// </summary>
        /// <param name="Med">Bending moment demand</param>
        /// <param name="Ned">Axial force demand</param>
        /// <param name="hb">Depth of beam</param>
        /// <param name="tfb">Beam bottom Flange thickness</param>
        /// <returns></returns>
        public double DesignForcesCompressionFlange(double Med, double Ned, double hb, double tfb)
        {
            // The argument order is the same as for the tension flange: the axial force goes last.
            return EqDesignForcesBeamCompressionFlange.Calc(Med, hb, tfb, Ned);
        }

        /// <summary>
        /// Calculates the Unstiffened effective width of beam's compression flange or column flange subject to a concentrated load.
        /// </summary>
        /// <param name="twc">Beam or column web thickness</param>
        /// <param name="a">Haunch thickness for welded or rivetted connections</param>
        /// <param name="rc">Root radius of beam or column</param>
        /// <param name="k">Distance from the outer flange face to the web toe of the haunch of the connected member for welded or rivetted connections.</param>
        /// <param name="tfc">Beam or column flange thickness</param>
        /// <param name="IsRolledMemberIorH">Is this a rolled I or H section</param>
        /// <returns></returns>
        public double UnstiffenedEffectiveWidthOfBeamFlange(double twc, double a, double rc, double k, double tfc, bool IsRolledMemberIorH)
        {
            return EqUnstiffenedEffectiveWidthBeamFlange.Condition(IsRolledMemberIorH) ?
            EqUnstiffenedEffectiveWidthBeamFlange.CalcTrue(twc, rc, k, tfc) : EqUnstiffenedEffectiveWidthBeamFlange.CalcFalse(twc, a, k, tfc);
        }

        /// <summary>
        /// Calculates the Design For effective length factor for the determination of the beam's compression flange or column web
        /// </summary>
        /// <param name="tfc">Beam or column flange thickness</param>
        /// <param name="tfb">Column or Beam flange thickness</param>
        /// <param name="fyc">Beam or column yield stress</param>
        /// <param name="fyb">Column or beam yield stress</param>
        /// <returns></returns>
        public double DWEffectiveLengthFactor(double tfc, double tfb, double fyc, double fyb)
        {
            return EqDWEffectiveLengthFactor.Calc(tfc, tfb, fyc, fyb);
        }

        /// <summary>
        /// Calculates the design resistance of an effective breadth of beam's compression flange or column flange.
        /// </summary>
        /// <param name="beff">Effective breadth of flange</param>
        /// <param name="tfb">Beam or column flange thickness</param>
        /// <param name="fyfb">Beam or Column flange yield strength</param>
        /// <returns></returns>
        public double DesignResistanceOfEffectiveBreadthOfBeamFlange(double beff, double tfb, double fyfb)
        {
            // This local gammaM0 hides the member of the same name used by the other methods. The
            // value here comes from the structural integrity partial factor, so removing this line
            // would silently switch the factor used in this check.
            var gammaM0 = DesignGammaM0PartialFactorForStructuralIntegrity();
            return EqDesignResistanceEffectiveBreadthBeamFlange.Calc(beff, tfb, fyfb, gammaM0);
        }

        /// <summary>
        /// Calculates the length o column web in tension.
        /// </summary>
        /// <param name="tfb">Beam flange thickness</param>
        /// <param name="sf">Distance from the outer flange face of the welded or rivetted connected member to the weld toe in beam, the latter being connected.</param>
        /// <param name="sw">Distance from the outer flange face of the welded or rivetted connected in beam, the latter being connected.</param>
        /// <param name="r">Root radius of beam</param>
        /// <param name="tfc">Column flange thickness</param>
        /// <param name="IsRolledMemberIorH">Is this a rolled I or H section</param>
        /// <param name="IsColumnEnd">Is this a connection to column end</param>
        /// <returns></returns>
        public double LengthOfColumnWebResistingTension(double tfb, double sf, double sw, double r, double tfc, bool IsRolledMemberIorH, bool IsColumnEnd)
        {
            // A connection at the column end uses the reduced-length equations, and every other
            // position uses the full length. Both sets then branch on rolled versus non-rolled
            // sections.
            if (IsColumnEnd)
            {
                return EqReducedLengthColumnWebResistingTension.Condition(IsRolledMemberIorH) ?
                EqReducedLengthColumnWebResistingTension.CalcTrue(tfb, sf, r, tfc) : EqReducedLengthColumnWebResistingTension.CalcFalse(tfb, sf, sw, tfc);
            }
            // For non-rolled sections sw replaces r, so r is ignored when IsRolledMemberIorH is
            // false.
            return EqLengthColumnWebResistingTension.Condition(IsRolledMemberIorH) ?
            EqLengthColumnWebResistingTension.CalcTrue(tfb, sf, r, tfc) : EqLengthColumnWebResistingTension.CalcFalse(tfb, sf, sw, tfc);
        }

        /// <summary>
        /// Calculates the design resistance of column web in the case of compression and tension respectively.
        /// </summary>
        /// <param name="omega">Coefficient depending on the type of connection for beam to column connections in accordance to EN 1993-01-08 clause 4.10</param>
        /// <param name="befftwc">Effective breadth of the column web in compression</param>
        /// <param name="twc">Column web thickness</param>
        /// <param name="fy">Column web yield strength</param>
        /// <returns></returns>
        public double DesignResistanceOfEffectiveLengthColumnWeb(double omega, double befftwc, double twc, double fy)
        {
            // This is the same local shadowing as in the flange breadth resistance: the partial
            // factor comes from the structural integrity call, not from the shared gammaM0.
            var gammaM0 = DesignGammaM0PartialFactorForStructuralIntegrity();
            return EqResistanceColumnWeb.Calc(omega, befftwc, twc, fy, gammaM0);
        }

        /// <summary>
        /// Calculates Lambda reduction factor.
        /// </summary>
        /// <param name="beffecwc">Effective width of column web in compression</param>
        /// <param name="dwc">Column web height</param>
        /// <param name="fywc">Column web yield strength</param>
        /// <param name="e">Modulus of elasticity</param>
        /// <param name="twc">Column web thickness</param>
        /// <returns></returns>
        public double PlateBucklingLambdabReductionFactorCalc(double beffecwc, double dwc, double fywc, double e, double twc)
        {
            return EqAdditionalValueToCalcPlateBucklingReductionFactor.Calc(beffecwc, dwc, fywc, e, twc);
        }

        /// <summary>
        /// Calculates the Plate buckling reduction factor
        /// </summary>
        /// <param name="lambdap">Plate buckling reduction factor</param>
        /// <returns></returns>
        public double PlateBucklingReductionFactor(double lambdap)
        {
            return EqPlateBucklingReductionFactor.Calc(lambdap);
        }

        /// <summary>
        /// Calculates the extention plate/stiffener net area.
        /// </summary>
        /// <param name="bsn">Width of plate/stiffener without the bolt holes</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        public double ExtentionPlateStiffenerNetArea(double bsn, double ts)
        {
            return EqExtentionPlateStiffenerNetArea.Calc(bsn, ts);
        }

        /// <summary>
        /// Calculates the compression extention plate/stiffener effective area for cross-sectional resistance.
        /// </summary>
        /// <param name="bsg">Extented plate/stiffener width without the area equal to the root radius</param>
        /// <param name="cc">Coefficient based on the location of stiffener in the column web area (c become 0.5 in all practical cases)</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        /// <param name="twc">Column web thickness</param>
        /// <param name="beffcwc">Column web effective wideth</param>
        public double CompressionExtentionPlateStiffenerEffectiveAreaForCrossSectionalResistance(double bsg, double cc, double ts, double twc, double beffcwc)
        {
            return EqCompressionCrossSectionalExtentionPlateStiffenerEffectiveArea.Calc(bsg, cc, ts, twc, beffcwc);
        }

        /// <summary>
        /// Calculates second moment of area of the extention plate/stiffeners in compression
        /// </summary>
        /// <param name="bsg">Extented plate/stiffener width without the area equal to the root radius</param>
        /// <param name="twc">Column web thickness</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        public double CompressionExtentionPlateStiffenerSecondMomentArea(double bsg, double twc, double ts)
        {
            return EqCompressionExtentionPlateStiffenerInertia.Calc(bsg, twc, ts);
        }

        /// <summary>
        /// Calculates the compression extention plate/stiffener effective area for buckling.
        /// </summary>
        /// <param name="epsilon">Material dependent constant</param>
        /// <param name="tw">Column web thickness</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        /// <param name="bsg">Extented plate/stiffener width without the area equal to the root radius</param>
        public double CompressionExtentionPlateStiffenerEffectiveArea(double epsilon, double tw, double ts, double bsg)
        {
            return EqCompressionExtentionPlateStiffenerEffectiveArea.Calc(epsilon, tw, ts, bsg);
        }

        /// <summary>
        /// Calculates the minimum transverse web stiffener lenth.
        /// </summary>
        /// <param name="bsg">Extented plate/stiffener width without the area equal to the root radius</param>
        public double MinimumTransverseStiffenerLength(double bsg)
        {
            return EqMinimumTransverseStiffenerLength.Calc(bsg);
        }

        /// <summary>
        /// Calculates the minimum transverse web stiffener width.
        /// </summary>
        /// <param name="bc">Width of column hollow section, measure as shown in the figure 5.9 in EN 1993-1-8:2005 en</param>
        /// <param name="twc">Column web thickness</param>
        public double MinimumTransverseStiffenerWidth(double bc, double twc)
        {
            return EqMinimumTransverseStiffenerWidth.Calc(bc, twc);
        }

        /// <summary>
        /// Calculates the minimum transverse tension stiffener width.
        /// </summary>
        /// <param name="w">Clear width, measure as shown in the figure 5.9 in EN 1993-1-8:2005 en</param>
        /// <param name="twc">Column web thickness</param>
        public double MinimumTransverseTensionStiffenerWidth(double w, double twc)
        {
            return EqMinimumTensionStiffenerWidth.Calc(w, twc);
        }

        /// <summary>
        /// Calculates the Required tension stiffener design force to ensure adequate web column resistance.
        /// </summary>
        /// <param name="FriRd">Inner design tension resistance of column flange with thickness equal to twce the thikness of flange (top)</param>
        /// <param name="FrjRd">Inner design tension resistance of column flange with thickness equal to twce the thikness of flange (Bottom)</param>
        /// <param name="Lwt">Column effective web breadth in tension</param>
        /// <param name="twc">Column web thickness</param>
        /// <param name="fyc">Column web yield strength</param>
        public double RequiredTensionStiffenerDesignForceToEnsureAdequateWebColumnResistance(double FriRd, double FrjRd, double Lwt, double twc, double fyc)
        {
            // gammaM0 is appended to the inputs for the web resistance part of the required force.
            return EqRequiredTensionStiffenerDesignForce1.Calc(FriRd, FrjRd, Lwt, twc, fyc, gammaM0);
        }

        /// <summary>
        /// Calculates the Required tension stiffener design force to ensure adequate web column resistance.
        /// </summary>
        /// <param name="m1">This relates to the distance from a row of bolt holes to the edge of the other flange(s) (top)</param>
        /// <param name="FriRd">Inner design tension resistance of column flange with thickness equal to twce the thikness of flange (top)</param>
        /// <param name="m2L">This relates to the distance from a row of bolt holes to the edge of the other flange(s) (Bottom)</param>
        /// <param name="FrjRd">Inner design tension resistance of column flange with thickness equal to twce the thikness of flange (Bottom)</param>
        /// <param name="m2U">This relates to the distance from a row of bolt holes to the edge of the other flange(s) (Bottom)</param>
        public double RequiredTensionStiffenerDesignForceDueToTheShareOfSupportThatItProvidesToTheFlange(double m1, double m2L, double m2U, double FriRd, double FrjRd)
        {
            // The equation interleaves the inputs as (m1, FriRd, m2L, FrjRd, m2U), which differs
            // from the public order where both forces come last.
            return EqRequiredTensionStiffenerDesignForce2.Calc(m1, FriRd, m2L, FrjRd, m2U);
        }

        /// <summary>
        /// Calculates the resistance capacity of tension stiffeners.
        /// </summary>
        /// <param name="Asn">Net area</param>
        /// <param name="fys">Stiffener yield strength</param>
        /// <returns></returns>
        public double TensionStiffenerResistance(double Asn, double fys)
        {
            // The net area Asn and fys give the resistance with gammaM0 applied.
            return EqTensionStiffenerResistance.Calc(Asn, fys, gammaM0);
        }

        /// <summary>
        /// Calculates the gross area of transverse web stiffeners in compression.
        /// </summary>
        /// <param name="bsg">Extented plate/stiffener width without the area equal to the root radius</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        /// <returns></returns>
        public double TransverseStiffenerGrossArea(double bsg, double ts)
        {
            return EqTransverseStiffenerGrossArea.Calc(bsg, ts);
        }

        /// <summary>
        /// Calculates the net area of transverse web stiffeners in compression.
        /// </summary>
        /// <param name="bsn">Width of plate/stiffener without the bolt holes</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        /// <returns></returns>
        public double TransverseStiffenerNetArea(double bsn, double ts)
        {
            return EqTransverseStiffenerNetArea.Calc(bsn, ts);
        }


        /// <summary>
        /// Calculates partial depth transverse web stiffener shear resistance.
        /// </summary>
        /// <param name="Ls">Extented plate/stiffener length without the area equal to the root radius</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        /// <param name="fys">Stiffener yield strength</param>
        public double PartialDepthTransverseStiffenerShearResistance(double Ls, double ts, double fys)
        {
            // gammaM0 is applied to the stiffener shear resistance.
            return EqTransverseStiffenerShearResistance.Calc(Ls, ts, fys, gammaM0);
        }

        /// <summary>
        /// Calculates the column web local shear resistance at a partial depth transverse web stiffener.
        /// </summary>
        /// <param name="Ls">Extented plate/stiffener length without the area equal to the root radius</param>
        /// <param name="twc">Column web thickness</param>
        /// <param name="fyc">Column web yield strength</param>
        public double ColumnWebLocalShearResistanceAtPartialDepthTransverseStiffener(double Ls, double twc, double fyc)
        {
            // gammaM0 is applied to the column web local shear resistance.
            return EqColumnWebLocalShearResistanceDueTransverseStiffener.Calc(Ls, twc, fyc, gammaM0);
        }

        /// <summary>
        /// Calculates the maximum transverse stiffener width.
        /// </summary>
        /// <param name="epsilon">Material dependent constant</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        public double MaximumCompressionStiffenerWidth(double epsilon, double ts)
        {
            return EqMaximumCompressionStiffenerWidth.Calc(epsilon, ts);
        }

        /// <summary>
        /// Calculates the compression stiffener effective area for buckling.
        /// </summary>
        /// <param name="epsilon">Material dependent constant</param>
        /// <param name="tw">Column web thickness</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        /// <param name="bsg">Extented plate/stiffener width without the area equal to the root radius</param>
        public double CompressionStiffenerEffectiveArea(double epsilon, double tw, double ts, double bsg)
        {
            return EqCompressionStiffenerEffectiveArea.Calc(epsilon, tw, ts, bsg);
        }


        /// <summary>
        /// Calculates the compression stiffener effective area for cross-sectional resistance.
        /// </summary>
        /// <param name="bsg">Extented plate/stiffener width without the area equal to the root radius</param>
        /// <param name="cc">Coefficient based on the location of stiffener in the column web area</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        /// <param name="twc">Column web thickness</param>
        /// <param name="beffcwc">Column web effective wideth</param>
        public double CompressionStiffenerEffectiveAreaForCrossSectionalResistance(double bsg, double cc, double ts, double twc, double beffcwc)
        {
            return EqCompressionCrossSectionalStiffenerEffectiveArea.Calc(bsg, cc, ts, twc, beffcwc);
        }


        /// <summary>
        /// Calculates stiffeners second moment of area.
        /// </summary>
        /// <param name="bsg">Extented plate/stiffener width without the area equal to the root radius</param>
        /// <param name="twc">Column web thickness</param>
        /// <param name="ts">Extention plate/stiffener thickness</param>
        public double CompressionStiffenerSecondMomentArea(double bsg, double twc, double ts)
        {
            return EqCompressionStiffenerInertia.Calc(bsg, twc, ts);
        }

        /// <summary>
        /// Calculates the design cross sectional resistance of a stiffener in compression.
        /// </summary>
        /// <param name="Aseff">Compresion stiffener area</param>
        /// <param name="fy">Material yield streght</param>
        public double CompressionStiffenerCrossSectionalResistance(double Aseff, double fy)
        {
            // gammaM0 is applied because this is a cross-section check, not a buckling check.
            return EqCompressionStiffenerCrossSectionalResistance.Calc(Aseff, fy, gammaM0);
        }

        /// <summary>
        /// Calculates the non-dimensional compression stiffener slenderness.
        /// </summary>
        /// <param name="l">Extention plate/stiffener avarage length</param>
        /// <param name="ri">Radius of gyration of the stiffener about the plane of buckling</param>
        /// <param name="lambda1">Material buckling parameter</param>
        public double CompressionStiffenerNonDimensionalSlenderness(double l, double ri, double lambda1)
        {
            return EqCompressionStiffenerSlenderness.Calc(l, ri, lambda1);
        }

        /// <summary>
        /// Calculates the compression stiffener non-dimensional slenderness factor λ1.
        /// </summary>
        /// <param name="epsilon">Material dependent constant</param>
        public double CompressionStiffenerSlenderness1Factor(double epsilon)
        {
            return EqCompressionStiffenerSlenderness1.Calc(epsilon);
        }

        /// <summary>
        /// Calculates the compression stiffener radius of gyration.
        /// </summary>
        /// <param name="Is">Stiffener second moment of inertia</param>
        /// <param name="Aseff">Compresion stiffener area</param>
        public double CompressionStiffenerRadiusOfGyration(double Is, double Aseff)
        {
            return EqCompressionStiffenerRatioOfGyration.Calc(Is, Aseff);
        }

        /// <summary>
        /// Calculates the compression stiffener flexural buckling resistance.
        /// </summary>
        /// <param name="chiFactor">The χ factor</param>
        /// <param name="Aseff">Compresion stiffener area</param>
        /// <param name="fy">Material yield streght</param>
        public double CompressionStiffenerFlexuralBucklingResistance(double chiFactor, double Aseff, double fy)
        {
            // Flexural buckling uses gammaM1, unlike the cross-sectional stiffener checks, which
            // use gammaM0.
            return EqCompressionStiffenerBucklingResistance.Calc(chiFactor, Aseff, fy, gammaM1);
        }

        /// <summary>
        /// Calculates the compression stiffener χ factor.
        /// </summary>
        /// <param name="Phi">The φ factor</param>
        /// <param name="lambda">The non-dimensional compression stiffener slenderness</param>
        public double CompressionStiffenerChiFactor(double Phi, double lambda)
        {
            return EqCompressionStiffenerChiFactor.Calc(Phi, lambda);
        }

        /// <summary>
        /// Calculates the compression stiffener φ factor.
        /// </summary>
        /// <param name="alpha">Imperfection factor</param>
        /// <param name="lambda">The non-dimensional compression stiffener slenderness</param>
        public double CompressionStiffenerPhiFactor(double alpha, double lambda)
        {
            return EqCompressionStiffenerPhiFactor.Calc(alpha, lambda);
        }

        /// <summary>
        /// Calculates the shear resistance of a reinforced web panel of a column section in braced connections.
        /// </summary>
        /// <param name="Avc">Column shear area</param>
        /// <param name="bs">Plate or stiffener width</param>
        /// <param name="twc">Column web thickness</param>
        /// <param name="fyc">Column Yield Streght</param>
        public double ShearResistanceOfWebPanelWithSupplementaryWebPlate(double Avc, double bs, double twc, double fyc)
        {
            // The yield strength fyc is moved to first place in the equation call.
            return EqDesignPlasticShearResistanceWithSupplementaryWebPlates.Calc(fyc, Avc, bs, twc, gammaM0);
        }


        /// <summary>
        /// Calculates the column's web effective thickness when a plate is added to the web of a section.
        /// </summary>
        /// <param name="hasOnePlate">Does the column have one plate</param>
        /// <param name="twc">Column web thickness</param>
        public double ColumnWebEffectiveThicknessDueSupplementaryWebPlates(bool hasOnePlate, double twc)
        {
            // The web effective thickness uses one formula when there is a single supplementary
            // plate and another otherwise. Only hasOnePlate selects between them.
            return EqColumnWebEffectiveThicknessDueSupplementaryWebPlates.Condition(hasOnePlate) ?
            EqColumnWebEffectiveThicknessDueSupplementaryWebPlates.CalcTrue(twc) :
            EqColumnWebEffectiveThicknessDueSupplementaryWebPlates.CalcFalse(twc);
        }

        /// <summary>
        /// Calculates the column's web effective thickness for tension flange check when a plate is added to the web of a section.
        /// </summary>
        /// <param name="twc">Column web thickness</param>
        /// <param name="fyn">Plate or stiffener yield strength</param>
        public double ColumnWebEffectiveThicknessForTensionFlangeCheckDueSupplementaryWebPlates(double twc, double fyn)
        {
            // The effective thickness depends on the steel grade of the plate or stiffener, which
            // is looked up from its yield strength fyn rather than passed in directly.
            var steelGrade = GetMaterialSteelGrade(fyn);
            // S235, S275 and S355 share one formula for the effective web thickness.
            if (steelGrade == SteelGrade.S235 ||
                steelGrade == SteelGrade.S275 ||
                steelGrade == SteelGrade.S355)
            {
                return EqColWebEffecThickForTensFlangeDueSupplementaryWebPlates_235_275_355.Calc(twc);
            }

            // S420, S460 and S500 share a second formula. Moving a grade between these two groups
            // changes the tension flange check for every plate of that grade.
            if (steelGrade == SteelGrade.S420 ||
                steelGrade == SteelGrade.S460 ||
                steelGrade == SteelGrade.S500)
            {
                return EqColWebEffecThickForTensFlangeDueSupplementaryWebPlates_420_460.
                    Calc(twc);
            }

            // Any grade outside both groups falls through to this line, and the plain column web
            // thickness is returned with no credit for the supplementary plate.
            return twc;
        }


        /// <summary>
        /// Calculates the minimum thickness for a supplementary web plate.
        /// </summary>
        /// <param name="twc">Column web thickness</param>
        public double SupplementaryWebPlatesMinimumThickness(double twc)
        {
            return EqSupplementaryWebPlateMinimumThickness.Calc(twc);
        }


        /// <summary>
        /// Calculates the maximum width for a supplementary web plate.
        /// </summary>
        /// <param name="epsilon">Material dependent constant</param>
        /// <param name="ts">Plate or stiffener thickness</param>
        public double SupplementaryWebPlatesMaximumWidth(double epsilon, double ts)
        {
            return EqSupplementaryWebPlateMaximumWidth.Calc(epsilon, ts);
        }

        /// <summary>
        /// Calculates the minimum length for a supplementary web plate.
        /// </summary>
        /// <param name="L1">The horizontal weld length</param>
        /// <param name="L2">vertical supplementary web plate length</param>
        /// <param name="L3">Diagonal distance</param>
        public double SupplementaryWebPlatesMinimumLength(double L1, double L2, double L3)
        {
            return EqSupplementaryWebPlateMinimumLength.Calc(L1, L2, L3);
        }


        /// <summary>
        /// Calculates Minimum needed plate or stiffener weld size.
        /// </summary>
        /// <param name="ts">Plate or stiffener thickness</param>
        public double SupplementaryWebPlatesMinimumWeldSize(double ts)
        {
            return EqSupplementaryWebPlateMinimumWeldSize.Calc(ts);
        }

        /// <summary>
        /// Calculates the column effective web width in compression extented to the plate.
        /// </summary>
        /// <param name="befftwc">Column web effective breadth for compression</param>
        public double SupplementaryWebPlatesDimensionL1(double befftwc)
        {
            return EqSupplementaryWebPlatesDimensionL1.Calc(befftwc);
        }

        /// <summary>
        /// Calculates the connections extended to the plate (per beam flange).
        /// </summary>
        /// <param name="hb">Beam height</param>
        /// <param name="pt"> Centerlines of the beam welds or a bolt row</param>
        /// <param name="tf">Beam flange thickness</param>
        public double SupplementaryWebPlatesDimensionL2(double hb, double pt, double tf)
        {
            return EqSupplementaryWebPlatesDimensionL2.Calc(hb, pt, tf);
        }


        /// <summary>
        /// Calculates the column effective web width in compression extented to the plate.
        /// </summary>
        /// <param name="beffcwc">Column web effective breadth for compression</param>
        public double SupplementaryWebPlatesDimensionL3(double beffcwc)
        {
            return EqSupplementaryWebPlatesDimensionL3.Calc(beffcwc);
        }

        #endregion


        #region Diagonal Stiffeners

        /// <summary>
        /// The array-shear demand in the diagonal stiffener
        /// </summary>
        /// <param name="VwpEd">cross section shear</param>
        /// <param name="VwpRd">plastic resistance</param>
        public double DiagonalStiffenerShearDemand(double VwpEd, double VwpRd)
        {
            return EqDiagonalStiffenerShearDemand.Calc(VwpEd, VwpRd);
        }

        /// <summary>
        /// The shear resistance For diagonal stiffeners in Doubler-plate connections
        /// </summary>
        /// <param name="Asg">The area of stiffened width of the plate or stiffener</param>
        /// <param name="fy">Material yield streght</param>
        /// <param name="theta">Angle between diagonal stiffeners and column web</param>
        public double DiagonaStiffenerShearResistance(double Asg, double fy, double theta)
        {
            // No partial factor is passed here, unlike the other resistance methods in this class.
            return EqDiagonalStiffenerShearResistance.Calc(Asg, fy, theta);
        }



        #endregion


        #region Morris Type Reinforcement



        /// <summary>
        /// The minimum horizontal length of a Morris-type stiffener.
        /// </summary>
        public double MorrisStiffenerHorizontalPortionMinimumLength()
        {
            return EqMinimumMorrisHorizontalPortionLength.Calc();
        }


        #endregion


        #region Doubler Plate

        /// <summary>
        /// Calculates the Net area of doubler plate or stiffener.
        /// </summary>
        /// <param name="bsn">The area of net width of the plate or stiffener</param>
        /// <param name="ts">Plate or stiffener thickness</param>
        public double PlateNetArea(double bsn, double ts)
        {
            return EqPlateNetArea.Calc(bsn, ts);
        }

        /// <summary>
        /// Calculates the tension resistance of doubler plate or stiffener.
        /// </summary>
        /// <param name="Asn">Net area of doubler plate or stiffener</param>
        /// <param name="fy">Material yield streght</param>
        public double TensionResistance(double Asn, double fy)
        {
            return EqTensionResistance.Calc(Asn, fy, gammaM0);
        }

        #endregion


        #region Gusset Plates

        /// <summary>
        /// Calculates the gusset force distribution rediues distance (r).
        /// </summary>
        /// <param name="tp">Gusset plate thickness</param>
        /// <param name="alpha">The cut of angle for tabs</param>
        /// <param name="ec">Beam to column eccentricity</param>
        /// <param name="beta">Column to gusset angle</param>
        /// <param name="eb">Column to gusset eccentricity</param>
        public double GussetForceDistributionRadiusDistance(double tp, double alpha, double ec, double beta, double eb)
        {
            // All five geometry inputs feed r, which the Hb, Vb, Hc and Vc methods below then take
            // as an input. Compute r first.
            return EqGussetForceDistributionR.Calc(tp, alpha, ec, beta, eb);
        }

        /// <summary>
        /// Calculates the resultant horizontal design force component transmitted via gusset plates system at beam-to-column (Hb).
        /// </summary>
        /// <param name="NEd">Axial force</param>
        /// <param name="alpha">The cut of angle for tabs</param>
        /// <param name="r">Force distribution rediues distance</param>
        public double GussetForceDistributionHb(double NEd, double alpha, double r)
        {
            // r comes from the radius distance method above and must use the same geometry.
            return EqGussetForceDistributionHb.Calc(NEd, alpha, r);
        }

        /// <summary>
        /// Calculates the resultant horizontal design force component transmitted via gusset plates system at beam-to-column (Vb).
        /// </summary>
        /// <param name="NEd">Axial force</param>
        /// <param name="hb">Bracing beamline - Gusset plate to bracing beam height</param>
        /// <param name="r">Force distribution rediues distance</param>
        /// <param name="deltaV">Vb factor</param>
        public double GussetForceDistributionVb(double NEd, double hb, double r, double deltaV)
        {
            // deltaV is passed separately from r, so the same r can be combined with different Vb
            // factors.
            return EqGussetForceDistributionVb.Calc(NEd, hb, r, deltaV);
        }

        /// <summary>
        /// Calculates the resultant horizontal design force component transmitted via gusset plates system 
        /// at beam-to-column (Hc).
        /// </summary>
        /// <param name="NEd">Axial force</param>
        /// <param name="hc">Bracing columnline - Gusset plate to bracing column eccentricity</param>
        /// <param name="r">Force distribution rediues distance</param>
        public double GussetForceDistributionHc(double NEd, double hc, double r)
        {
            return EqGussetForceDistributionHc.Calc(NEd, hc, r);
        }

        /// <summary>
        /// Calculates the resultant vertical design force component transmitted via gusset plates at beam-to-column (Vc).
        /// </summary>
        /// <param name="NEd">Axial force</param>
        /// <param name="beta">Column to gusset angle</param>
        /// <param name="r">Force distribution rediues distance</param>
        /// <param name="deltaV">Vc factor</param>
        public double GussetForceDistributionVc(double NEd, double beta, double r, double deltaV)
        {
            // Vc uses the column to gusset angle beta in addition to r and deltaV.
            return EqGussetForceDistributionVc.Calc(NEd, beta, r, deltaV);
        }

        /// <summary>
        /// Initial buckling eccentricity.
        /// </summary>
        /// <param name="ttab">Tab thickness</param>
        /// <param name="tguss">Gusset plate thickness</param>
        public double GussetBucklingSecondOrderEffectsInitialEccentricity(double ttab, double tguss)
        {
            return EqBraceBucklingInitialEccentricity.Calc(ttab, tguss);
        }

        /// <summary>
        /// Calculates the Gusset plate buckling amplification factor.
        /// </summary>
        /// <param name="IsSupportedOnTwoEdges">Is the plate edge simple supported or one edge is free</param>
        public double GussetBucklingAmplificationFactor(bool IsSupportedOnTwoEdges)
        {
            // The amplification factor is a fixed value, 1.05 for a plate supported on two edges
            // and 1.2 otherwise. It does not depend on any dimension.
            if (IsSupportedOnTwoEdges)
            {
                return 1.05;
            }
            else
            {
                return 1.2;
            }
        }

        /// <summary>
        /// Calculates the gusset buckling Inertia.
        /// </summary>
        /// <param name="wguss">Gusset width</param>
        /// <param name="tguss">Gusset thickness</param>
        public double GussetPlateBucklingInertia(double wguss, double tguss)
        {
            return EqBraceBucklingGussetInertia.Calc(wguss, tguss);
        }

        /// <summary>
        /// Calculates the gusset plates maximum thickness.
        /// </summary>
        public double GussetPlateMaximumThickness()
        {
            return EqGussetPlatesMaximumThickness.Calc();
        }

        /// <summary>
        /// Calculates the gusset plates maximum yield line length.
        /// </summary>
        public double GussetPlateMaximumYieldLineLength(double tguss, bool isGussetSupportedOnTwoEdges)
        {
            // The maximum yield line length uses separate thickness-based formulas for plates
            // supported on two edges and for plates with one free edge.
            return EqGussetPlateMaxYieldLineLength.Condition(isGussetSupportedOnTwoEdges) ? 
                EqGussetPlateMaxYieldLineLength.CalcTrue(tguss) : EqGussetPlateMaxYieldLineLength.CalcFalse(tguss);
        }

        /// <summary>
        /// Calculates the tab plate's buckling Inertia.
        /// </summary>
        /// <param name="wtab">Height of a brace tab</param>
        /// <param name="ttab">Tab plate thickness</param>
        /// <param name="plateNumber">Number of plates</param>
        public double TabPlateBucklingInertia(double wtab,double ttab, double plateNumber)
        {
            // The plate count is passed first and as a double, so a fractional value is not
            // rejected here.
            return EqBraceBucklingTabInertia.Calc(plateNumber, wtab, ttab);
        }

        /// <summary>
        /// Calculates the gusset's lapped portion buckling Inertia.
        /// </summary>
        /// <param name="wguss">Gusset width</param>
        /// <param name="tguss">Gusset thickness</param>
        /// <param name="wtab">Height of a brace tab</param>
        /// <param name="ttab">Tab plate thickness</param>
        /// <param name="plateNumber">Number of plates</param>
        public double GussetLappedPortionBucklingInertia(double wguss, double tguss, double wtab, double ttab, double plateNumber)
        {
            // The equation takes (plateNumber, wtab, wguss, ttab, tguss), grouping the widths
            // before the thicknesses.
            return EqBraceBucklingLapInertia.Calc(plateNumber, wtab, wguss, ttab, tguss);
        }

        /// <summary>
        /// Calculates the tab notional moment.
        /// </summary>
        /// <param name="Ltab">Horizontal tab plate lenght</param>
        /// <param name="E">Modulus of elasticity</param>
        /// <param name="Itab">Tab buckling inertia</param>
        /// <param name="Llap">Horizond plate lenght over brace tab plate</param>
        /// <param name="Ilap">Gusset lapped portion buckling inertia</param>
        public double BucklingNotionalTabMoment(double Ltab, double E, double Itab, double Llap, double Ilap)
        {
            return EqBraceBucklingTabNotionalMoment.Calc(Ltab, E, Itab, Llap, Ilap);
        }

        /// <summary>
        /// Calculates the gusset notional moment.
        /// </summary>
        /// <param name="Lguss">Horizontal gusset plate lenght</param>
        /// <param name="E">Modulus of elasticity</param>
        /// <param name="Iguss">Gusset buckling inertia</param>
        /// <param name="Llap">Horizond plate lenght over brace tab plate</param>
        /// <param name="Ilap">Gusset lapped portion buckling inertia</param>
        public double BucklingNotionalGussetMoment(double Lguss, double E, double Iguss, double Llap, double Ilap)
        {
            return EqBraceBucklingGussetNotionalMoment.Calc(Lguss, E, Iguss, Llap, Ilap);
        }

        /// <summary>
        /// Calculates the gusset moment distribution factor.
        /// </summary>
        /// <param name="Mtab">Notional moment of tab material</param>
        /// <param name="Mguss">Notional moment of gusset material</param>
        public double GussetBucklingMomentDistributionFactor(double Mtab, double Mguss)
        {
            // Mguss is passed before Mtab. The tab factor method below passes them the other way
            // round, so each equation receives its own moment first.
            return EqBraceBucklingGussetDistributionFactor.Calc(Mguss, Mtab);
        }

        /// <summary>
        /// Calculates the tab moment distribution factor.
        /// </summary>
        /// <param name="Mtab">Notional moment of tab material</param>
        /// <param name="Mguss">Notional moment of gusset material</param>
        public double TabBucklingMomentDistributionFactor(double Mtab, double Mguss)
        {
            return EqBraceBucklingTabDistributionFactor.Calc(Mtab, Mguss);
        }

        /// <summary>
        /// Calculates the design resistance for compressed gussets.
        /// </summary>
        /// <param name="wguss">Gusset width</param>
        /// <param name="fyguss">Gusset yield streght</param>
        /// <param name="tguss">Gusset thickness</param>
        /// <param name="kamp">Amplification factor</param>
        /// <param name="ttab">Brace Tab thickness</param>
        /// <param name="muguss">Gusset distribution factor</param>
        public double GussetAxialBucklingResistance(double wguss, double fyguss, double tguss, double kamp, double ttab, double muguss)
        {
            // gammaM0 is appended. The distribution factor muguss should come from the gusset
            // factor method, not the tab one.
            return EqBraceBucklingGussetResistance.Calc(wguss, fyguss, tguss, kamp, ttab, muguss, gammaM0);
        }
        #endregion
    }
}
