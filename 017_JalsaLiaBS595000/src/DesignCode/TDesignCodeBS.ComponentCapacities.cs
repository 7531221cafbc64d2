using System;

using ConnectionDesignFramework.Database;
using JalsaLia.BS5950_00.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Design;


namespace JalsaLia.BS5950_00.DesignCode
{
    /// <summary>
    /// <para> Represnt the design calculaiton for the BS5950-00. </para>
    /// <para> This class include all equations and condition for the capacities of the structural elemnts. </para>
    /// </summary>
    /// <remarks>
    /// <para> The class should be updated for any changes in the code equations or conditions. </para>
    /// <para> The class should be called by the connection itself. </para>
    /// <para> The class should be inherted from (DesignCode) if there is new version from the code. </para>
    /// <para> Created On: 20-03-2018 </para>
    /// </remarks>
    public partial class TDesignCodeBS
    {
        #region Flange Plate Connection Equations




        #region Tension Capacity of Beam Flange

        /// <summary>
        /// <para> Tension/Compression capacity of a beam flange with a square ends </para>
        /// </summary>
        /// <param name="beamBf"> Beam flange width </param>
        /// <param name="beamTf"> Beam flange thickness </param>
        /// <param name="beamFy"> Yield stress of beam </param>
        /// <returns> The tannsion or compression capacity of the beam flange </returns>
        /// <remarks>
        /// <para> CleatAngleBoltReactionAndFactoredReactionTable </para>
        /// </remarks>
        public double BeamFlangeCapacityTensionOrCompression(double beamBf, double beamTf, double beamFy, double beamThickestElement, double SupportWidth)
        {
            // SupportWidth goes in second, ahead of beamTf, which does not follow this method's
            // parameter order. The call must keep the order that Calc expects. Design strength
            // uses the thickest element, not the flange thickness.
            return EqBeamFlangeCapacityTensionOrCompression.Calc(beamBf, SupportWidth, beamTf, GetDesignStrength(beamFy, beamThickestElement));
        }

        #endregion



        #region Column Flange Bending When Directly Welded

        /// <summary>
        /// <para> Bending of column flange when directly welded to beam calculation </para>
        /// </summary>
        /// <param name="EffectiveWidth"> Effective width of column flange </param>
        /// <param name="tw"> Thickness of column web </param>
        /// <param name="tf"> Thickness of column flange </param>
        /// <param name="Fy"> Yield stress of steel grade </param>
        /// <returns> Strength of bending of column flange when directly welded to beam Factored Capacity </returns>
        public double ColumnFlangeBendingDirectlyWeldedBeam(double EffectiveWidth, double tw, double tf, double Fy)
        {
            // Design strength depends on the thicker of web and flange, so the governing grade
            // band is the one for the thickest element. If the web is thicker than the flange, the
            // flange is still checked at the web's band.
            double thickestElement = Math.Max(tw, tf);
            // Only the flange thickness goes into the bending equation; tw is used only to choose
            // the design strength.
            return EqColumnFlangeBendingDirectlyWeldedBeam.Calc(EffectiveWidth, tf, GetDesignStrength(Fy, thickestElement));
        }


        /// <summary>
        /// <para> Bending of column flange when directly welded to beam calculation </para>
        /// </summary>
        /// <param name="Plate"> The plate attached to the column </param>
        /// <param name="EffectiveWidth"> Effective width of column flange </param>
        /// <returns> Strength of bending of column flange when directly welded to beam Factored Capacity </returns>
        public double ColumnFlangeBendingDirectlyWeldedBeam(TGenericPlate Plate, double EffectiveWidth)
        {
            // The plate's section supplies tw and tf. Plate.Section must therefore be set, or a
            // null reference is raised here.
            return ColumnFlangeBendingDirectlyWeldedBeam(EffectiveWidth, Plate.Section.tw, Plate.Section.tf, Plate.Material.Fy);
        }

        #endregion



        #region Stiffener Tension Capacity

        /// <summary>
        /// <para> Strength of Beam tension stiffener </para>
        /// </summary>
        /// <param name="bsn"> Width of beam stiffner </param>
        /// <param name="ts"> Thickness of beam stiffener </param>
        /// <param name="Pys"> Design strength of Beam stiffner </param >
        /// <returns> Strength of Beam tension stiffener </returns>
        public double StiffenerTensionCapacity(double bsn, double ts, double Pys)
        {
            // Pys is passed straight through as an already reduced design strength; no thickness
            // band is applied here.
            return EqStiffenerTensionCapacity.Calc(bsn, ts, Pys);
        }

        /// <summary>
        /// <para> Calculate the capacity for bearing stiffener </para>
        /// </summary>
        /// <param name="bsn"></param>
        /// <param name="ts"></param>
        /// <param name="Pys"></param>
        /// <returns></returns>
        public double StiffenerBearingCapacity(double bsn, double ts, double Pys)
        {
            // The code has another consequential mode of failure at R = Ps * 0.8  
            return EqStiffenerTensionCapacity.Calc(bsn, ts, Pys) / 0.8;
        }

        #endregion



        #region Column Web Tension Capacity with Direct Welding

        /// <summary>
        ///  Column Web Tension Capacity With Direct Welding
        /// </summary>
        /// <param name="tw"> Width of Column Web </param>
        /// <param name="tf"> Thickness of Column Flange </param>
        /// <param name="Fy"> Yeild stress </param>
        /// <param name="WebInTensionLength"> Web in Tension Length</param>
        /// <param name="DoublerThicknessFactor"> Doublr Thickness Factor </param>
        /// <returns> Column Web Tension Capacity </returns>
        public double ColumnWebTensionDirectlyWeldedBeam(double tw, double tf, double Fy, double WebInTensionLength, double DoublerThicknessFactor)
        {
            // As for flange bending, the design strength comes from the thicker of web and flange.
            double thickestElement = Math.Max(tw, tf);
            // The doubler factor scales only the effective web thickness and not the thickness
            // used for the strength band. A factor of 1.0 means no doubler; 2.0 doubles the web
            // area in tension.
            return EqColumnWebTensionDirectlyWeldedBeam.Calc(GetDesignStrength(Fy, thickestElement), tw * DoublerThicknessFactor, WebInTensionLength);
        }

        /// <summary>
        /// Column Web Tension Capacity With Direct Welding
        /// </summary>
        /// <param name="Plate"> Beam Cap Plate </param>
        /// <param name="WebInTensionLength"> Web in Tension Length </param>
        /// <param name="DoublerThicknessFactor"> Doublr Thickness Factor </param>
        /// <returns> Column Web Tension Capacity </returns>
        public double ColumnWebTensionDirectlyWeldedBeam(TGenericPlate Plate, double WebInTensionLength, double DoublerThicknessFactor)
        {
            // Plate.Section and Plate.Material must both be set before calling.
            return ColumnWebTensionDirectlyWeldedBeam(Plate.Section.tw, Plate.Section.tf, Plate.Material.Fy, WebInTensionLength, DoublerThicknessFactor);
        }

        #endregion



        #region Plate Prying Capacity



        /// <summary>
        /// <para> Plastic Moment of Equivalent Stub </para>
        /// </summary>
        /// <param name="Leff"> Dependinging on prying mode of failure, Less is the effective length to be used. </param>
        /// <param name="tp"> Plate thickness </param>
        /// <param name="py"> Design stress </param>
        /// <returns> Plastic Moment of Equivalent Stub </returns>
        public double EquivalentStubPlasticMoment(double Leff, double tp, double py)
        {
            // Leff must be the effective length for the governing yield line pattern, since the
            // stub moment scales with it directly.
            return EqPlasticMomentEquivalentStub.Calc(Leff, tp, py);
        }

        /// <summary>
        /// <para> Complete Flange Yielding Failure </para>
        /// </summary>
        /// <param name="PlasticMoment"> Plastic Moment of stub </param>
        /// <param name="m"> distance </param>
        /// <returns> Factored Capacity </returns>
        public double CompleteFlangeYieldingFailure(double PlasticMoment, double m)
        {
            // This is the complete flange yielding mode, which needs only the stub moment and the
            // lever arm m.
            return EqCompleteFlangeYieldingFailure.Calc (PlasticMoment, m);
        }

        /// <summary>
        /// <para> Bolt Failure with Flange Yielding </para>
        /// </summary>
        /// <param name="PlasticMoment"> Plastic Moment of stub </param>
        /// <param name="m"> distance </param>
        /// <param name="n"> Distance </param>
        /// <param name="TotalTension"> Tensile force </param>
        /// <returns> Factored Capacity </returns>
        public double BoltFailureWithFlangeYielding(double PlasticMoment, double m, double n, double TotalTension)
        {
            // The order here differs from the parameter order: n comes before TotalTension and m
            // goes last. Keep this order when editing.
            return EqBoltFailureWithFlangeYielding.Calc(PlasticMoment, n, TotalTension, m);
        }

        /// <summary>
        ///  Bolt Failure withut Flange Yielding
        /// </summary>
        /// <param name="Pt"> Tensile force </param>
        /// <param name="n"> Bolt winning line number </param>
        /// <returns> Factored Capacity </returns>
        public double BoltFailure(double Pt, int n)
        {
            // The row count n goes first and the bolt tension Pt second, the opposite of this
            // method's own parameters.
            return EqBoltFailureMode.Calc(n, Pt);
        }

        /// <summary>
        /// <para> Potential Tension Renstonc of Column Flange or End Plate </para>
        /// </summary>
        /// <param name="Pr1"> Tensile Force </param>
        /// <param name="Pr2"> Tensile Force </param>
        /// <param name="Pr3"> Tensile Force </param>
        /// <returns> Potential Tension Resistance of Column Flange or End Plate </returns>
        public double PotentialResistanceInTesionColumnFlangeOrEndPlate(double Pr1, double Pr2, double Pr3)
        {
            // The three candidate resistances from the prying modes are combined by the equation
            // class. Pass all three even when one mode clearly does not govern.
            return EqPotentialResistanceOfColumnFlangeOrEndPlate.Calc(Pr1, Pr2, Pr3);
        }

        /// <summary>
        ///  Web Tension Capacity
        /// </summary>
        /// <param name="Lt"> Beam Web Length in Tesnion </param>
        /// <param name="tp"> Shoar Thickness </param>
        /// <param name="py"> Design Yeild Strength </param>
        /// <returns> Web Tension Capacity</returns>
        public double WebTensionCapacity(double Lt, double tp, double py)
        {
            return EqWebTensionCapacity.Calc(Lt, tp, py);
        }

        /// <summary>
        ///  Single Bolt Shear Capacity
        /// </summary>
        /// <param name="Ps"> Bolt Shear Capacity </param>
        /// <param name="Pb"> Bolt Bearing Capacity </param>
        /// <returns> Single Bolt Shear Capacity </returns>
        public double SingleBoltShearCapacity(double Ps, double Pb)
        {
            return EqSingleBoltShearCapacity.Calc(Ps, Pb);
        }

        /// <summary>
        ///  Single Bolt Shear in Tension Capacity
        /// </summary>
        /// <param name="Ps"> Bolt Shear Capacity </param>
        /// <param name="Pb"> Bolt Bearing Capacity </param>
        /// <returns> >Factored Single Bolt Shear in Tension Capacity </returns>
        public double SingleBoltInTensionShearCapacity(double Ps, double Pb)
        {
            return EqSingleBoltInTensionShearCapacity.Calc(Ps, Pb);
        }

        #endregion



        #region Plate Buckling Capacity



        /// <summary>
        ///  Calculate Buckling Capacity
        /// </summary>
        /// <param name="Thickness"> Thickness of end Plate </param>
        /// <param name="Length"> Length Of End Plate </param>
        /// <param name="Area"> Area of End Plate </param>
        /// <param name="Inertia"> Moment of Inertia of End Plate </param>
        /// <param name="Fy"> Yeild Stress </param>
        /// <param name="E"> Elastic Modulus </param>
        /// <returns> The buckling capacity of the plate </returns>
        public double GetPlateBucklingCapacity(double Thickness, double Length, double Area, double Inertia, double Fy, double E)
        {
            // Assume it is a worst buckling case [ Both Ends are Pin and Length is top to bott bolts ]
            double R = Math.Sqrt(Inertia / Area);        // Radius of gyration
            // The slenderness uses 1.0 times the given length over the radius of gyration. For
            // example, Inertia = 1000 and Area = 10 give R = 10, and Length = 500 gives lamda =
            // 1.0·500/10 = 50. An Area of zero makes R, and everything after it, non-finite.
            double lamda = 1.0 * Length / R;
            // Thickness is passed through so that the compressive strength can pick the design
            // strength for that thickness. Fy alone is not enough.
            double Pc = GetCompressiveStrength(Fy, E, lamda, Thickness);

            // Same equation for both methods. Factored Buckling Capacity
            return Area * Pc;
        }



        /// <summary>
        ///  Calculate Factored Beam Web Shear Capacity at Connector
        /// </summary>
        /// <param name="L"> Effective Length of Shear area </param>
        /// <param name="tw"> Beam Web Thickness </param>
        /// <param name="py"> Yeild Stress </param>
        /// <returns> Factored Beam Web Shear Capacity at Connector </returns>
        public double GetBeamWebShearCapacityAtConnector(double L, double tw, double py)
        {
            double Av = GetWeldedMemberShearArea(L, tw);
            // The shear area is the welded member area built from L and tw, not the gross web
            // area.
            return EqBeamWebShearCapacityAtPlate.Calc(py, Av);
        }

        #endregion



        #region Beam Capacity for Notched Beam

        /// <summary>
        ///  Bending Moement Capacity Single Notched Beam
        /// </summary>
        /// <param name="beamDepth"> Beam height </param>
        /// <param name="beamFlangeThickness"> Beam flange thickness </param>
        /// <param name="beamMaterialFy"> Beam yield stress </param>
        /// <param name="beamThickestElement"> Thickest plate/flange of Beam </param>
        /// <param name="section"> I beam section </param>
        /// <param name="Fv"> Slear force in sipport </param>
        /// <param name="TopCopeDepth"> Top cope depth </param>
        /// <param name="BottomCopeDepth"> Bottom cope depth </param>
        /// <returns> Bending capacity of the notched beam </returns>
        public double GetMcnForSingleNotchedBeam(double beamDepth, double beamFlangeThickness, double beamMaterialFy, double beamThickestElement, SectionIInfo section, double Fv, double TopCopeDepth, double BottomCopeDepth)
        {
            double Fbw = GetDesignStrength(beamMaterialFy, beamThickestElement);
            // The notch shear capacity comes from the cope depths and flange thickness. The
            // condition below compares it with the applied shear.
            double Fvcope = GetShearCapacityAtTheNotch(Fbw, TopCopeDepth, BottomCopeDepth, beamDepth, beamFlangeThickness);
            // The coped section modulus takes both top and bottom cope depths; a zero depth stands
            // for no cope on that side.
            double S = MechanicalProperties.CopedSectionModulus(section, TopCopeDepth, BottomCopeDepth);

            // The applied shear Fv is compared against the notch shear capacity to choose between
            // the plain moment formula and the one reduced for high shear.
            return (EqBeamMomentCapacityForSingleNotchedBeam.Condition(Fv, Fvcope)) ? // notch with no restrain is weaker
                EqBeamMomentCapacityForSingleNotchedBeam.CalcTrue(Fbw, S) :           // notch with no restrain is stronger
                EqBeamMomentCapacityForSingleNotchedBeam.CalcFalse(Fbw, S, Fv, Fvcope);                               
        }



        /// <summary>
        ///  Bending Moement Capacity Double Notched Beam
        /// </summary>
        /// <param name="beamDepth"> Beam height </param>
        /// <param name="beamFlangeThickness"> Beam flange thickness </param>
        /// <param name="beamWebThickness"> beam web thickness </param>
        /// <param name="beamMaterialFy"> Beam yield stress </param>
        /// <param name="beamThickestElement"> Thickest plate/flange of Beam </param>
        /// <param name="Fv"> Slear force in sipport </param>
        /// <param name="TopCopeDepth"> Top cope depth </param>
        /// <param name="BottomCopeDepth"> Bottom cope depth </param>
        /// <returns> Bending capacity of notched beam </returns>
        public double GetMcnForDoubleNotchedBeam(double beamDepth, double beamFlangeThickness, double beamWebThickness, double beamMaterialFy, double beamThickestElement, double Fv, double TopCopeDepth, double BottomCopeDepth)
        {
            double Fbw = GetDesignStrength(beamMaterialFy, beamThickestElement);
            // As with the single notch, the shear capacity at the notch is found first because it
            // sets which branch applies.
            double Fvcope = GetShearCapacityAtTheNotch(Fbw, TopCopeDepth, BottomCopeDepth, beamDepth, beamFlangeThickness);

            // The double notch branches work from the web rectangle left between the copes, not a
            // section modulus, so beamWebThickness and both cope depths are needed.
            return (EqBeamMomentCapacityForDoubleNotchedBeam.Condition(Fv, Fvcope)) ? // notch with no restrain is weaker
                EqBeamMomentCapacityForDoubleNotchedBeam.CalcTrue(Fbw, beamWebThickness, beamDepth, TopCopeDepth, BottomCopeDepth) :                 // notch with no restrain is stronger
                EqBeamMomentCapacityForDoubleNotchedBeam.CalcFalse(Fbw, beamWebThickness, beamDepth, TopCopeDepth, BottomCopeDepth, Fv, Fvcope);
        }

        #endregion



        #region Cleat Shear



        /// <summary>
        /// Factored Plain Shear Capacity
        /// </summary>
        /// <param name="bolts"></param>
        /// <param name="boltsSpaV"></param>
        /// <param name="boltsLeV"></param>
        /// <param name="boltRows"></param>
        /// <param name="boltHoleType"></param>
        /// <param name="boltVertSlot"></param>
        /// <param name="plateThickness"></param>
        /// <param name="plateMaterialFy"></param>
        /// <param name="plateMaterialFu"></param>
        /// <returns> Factored Plain Shear Capacity </returns>
        public double GetPlainShearCapacity(Bolt bolts, double boltsSpaV, double boltsLeV, int boltRows, HoleTypes boltHoleType,
            SlotDirection boltVertSlot, double plateThickness, double plateMaterialFy, double plateMaterialFu)
        {
            // The gross shear area comes from the end distance, the spacings and the number of
            // rows on one shear line.
            double Av = GetEndPlateShearArea(boltsLeV, boltsSpaV, plateThickness, boltRows);
            // The net area deducts one hole per row from the gross area. It must be computed after
            // Av, because it is derived from it.
            double Avnet = GetEndPlateNetShearArea(bolts, boltHoleType, boltVertSlot, boltRows, plateThickness, Av);
            // Design strength is banded on the plate thickness.
            double py = GetDesignStrength(plateMaterialFy, plateThickness);

            // This hands over to the area-based overload so that both paths share the ke factor
            // and the capacity equation.
            return GetPlainShearCapacity(plateMaterialFy, plateMaterialFu, py, Av, Avnet, plateThickness);
        }

        public double GetPlainShearCapacity(double plateMaterialFy, double plateMaterialFu, double py, double Av, double Avnet, double plateThickness)
        {
            // The ke coefficient depends on the Fy/Fu pair and the thickness, and it scales the
            // net area contribution in the equation.
            double ke = GetKeCoefficient(plateMaterialFy, plateMaterialFu, plateThickness);
            return PlainShearCapacity(py, Av, ke, Avnet);
            
        }




        /// <summary>
        /// Shear Area A of EndPlate
        /// </summary>
        /// <param name="e1"></param>
        /// <param name="p"></param>
        /// <param name="tp"></param>
        /// <param name="n"></param>
        /// <returns> Shear Area A of EndPlate </returns>
        public double GetEndPlateShearArea(double e1, double p, double tp, int n)
        {
            return EqEndPlateConnectorShearArea.Calc(e1, n, p, tp);
        }



        /// <summary>
        /// Shear Area A of EndPlate
        /// </summary>
        /// <param name="bolts"> Bolts </param>
        /// <param name="holeType"> Hole type of bolts </param>
        /// <param name="vertSlot"> Vertical slot direction of the bolt </param>
        /// <param name="nrow"> Number of the rows of the bolts </param>
        /// <param name="plateThickness"> Plate thickness </param>
        /// <param name="Av"> Shear area of EndPlate </param>
        /// <returns> Shear Area A of EndPlate </returns>
        public double GetEndPlateNetShearArea(Bolt bolts, HoleTypes holeType, SlotDirection vertSlot, int nrow, double plateThickness, double Av)
        {
            // The true flag and the slot direction choose the hole size used in the net area
            // deduction.
            double dh = GetHoleDimension(bolts, holeType, true, vertSlot);
            return EqEndPlateNetShearArea.Calc(Av, nrow, dh, plateThickness);
        }




        /// <summary>
        /// Block Shear strength of EndPlate
        /// </summary>
        /// <param name="bolts"> The bolts assigned to connector </param>
        /// <param name="boltLeV"> Bolt end distance to vertical edge of end plate </param>
        /// <param name="boltLeH"> Bolt end distance to horizontal edge of end plate </param>
        /// <param name="boltSpaV"> Bolt space vertical </param>
        /// <param name="boltRows"> Bolt number of rows </param>
        /// <param name="materialFy"> Yeild stress of end plate </param>
        /// <param name="materialFu"> Ultimate stress of end plate </param>
        /// <param name="plateThickness"> End plate thickness </param>
        /// <param name="k"> Shear parameter take as (1.0) for endplate assuming dhs &lt; dc </param>
        /// <returns> Block Shear strength </returns>
        public double GetEndPlateBlockShear(Bolt bolts, HoleTypes holeType, SlotDirection vertSlot, double boltLeV, double boltLeH, double boltSpaV, int boltRows, double materialFy, double materialFu, double plateThickness, double k)
        {
            double ke = GetKeCoefficient(materialFy, materialFu, plateThickness);
            // The hole size here uses the same flag as the net shear area, so the block shear and
            // plain shear deductions agree.
            double boltsDh = GetHoleDimension(bolts, holeType, true, vertSlot);

            // The block shear length comes from the end distance and the row pitch only; the
            // horizontal edge distance enters in the next call.
            double av = EqEndPlateBlockShearLength.Calc(boltLeV, boltRows, boltSpaV);
            return EqEndPlateBlockShear.Calc(materialFy, plateThickness, av, ke, boltLeH, k, boltsDh);
        }



        /// <summary>
        ///  Shear Area A of Supporting Members
        /// </summary>
        /// <param name="boltDiameter"> Column web thickness </param>
        /// <param name="nrow"> Number of shear bolts </param>
        /// <param name="spaH"> Space of shear bolts </param>
        /// <param name="spaV"> Space of shear bolts </param>
        /// <param name="plateThickness"> Plate thickness </param>
        /// <param name="et1"> end distance from edge of column web to opening </param>
        /// <param name="eb1"> end distance from edge of column web to opening </param>
        /// <param name="HasOppositeConnection"> Is there opposite connection for the supporting member? </param>
        /// <param name="IsSupportingBeam">Is the Supporting member Beam? </param>
        /// <returns> Shear area of supporting member </returns>
        public double GetSupportingWebShearArea(double boltDiameter, int nrow, double spaH, double spaV, double plateThickness, double et1, double eb1, bool HasOppositeConnection, bool IsSupportingBeam)
        {
            // The top distance needs only the edge distance and the bolt diameter.
            double dt1 = GetDistanceEt(et1, boltDiameter);
            // The bottom distance also depends on the bolt spacings and on whether the support has
            // a connection on the other face and is a beam.
            double db1 = GetDistanceEb(spaH, spaV, eb1, boltDiameter, HasOppositeConnection, IsSupportingBeam);

            // HasOppositeConnection alone chooses the area formula. The same flag also changes the
            // bottom distance above.
            return (EqSupportWebShearAreaFEP.Condition(HasOppositeConnection) ) ? // Support has one face weld
                EqSupportWebShearAreaFEP.CalcTrue(dt1, nrow, spaV, db1, plateThickness) :                   // Support has two face weld
                EqSupportWebShearAreaFEP.CalcFalse(dt1, nrow, spaV, db1, plateThickness);
        }



        /// <summary>
        /// Net Shear area, AncPn for supporting  strucutrural element on face weld plate
        /// </summary>
        /// <param name="dh"> The holes diameter of the shear bolts </param>
        /// <param name="tp"> Thickness of the plate, which is welded to support </param>
        /// <param name="Av"> Shear area of ​​the individual bolt rows </param>
        /// <param name="nrow"> Number of shear bolt rows </param>
        /// <param name="HasOppositeConnection">In case, HasOppositeConnection = 0   1. Welded to the web 2. Bolted to the Web
        ///                                                    , HasOppositeConnection = 1   3. Welded to the flange</param>
        /// <returns> Net Shear area, AncPn for supporting  strucutrural element on face weld plate </returns>
        public double GetSupportingWebNetShearArea(double dh, double tp, double Av, int nrow, bool HasOppositeConnection)
        {
            // The same flag chooses the net area formula, so it must match the flag used when Av
            // was built.
            return (EqSupportWebNetShearAreaFEP.Condition(HasOppositeConnection))?
                EqSupportWebNetShearAreaFEP.CalcTrue(Av, nrow, dh, tp) :
                EqSupportWebNetShearAreaFEP.CalcFalse(Av, nrow, dh, tp);

        }

        #endregion



        #region End Plate Tying



        /// <summary>
        /// Plate Tying Capacity
        /// </summary>
        /// <param name="bolts"> Bolts have assigned to cap plate </param>
        /// <param name="holeType"> The hole type that you want </param>
        /// <param name="vertSlot"> The direction of vertical slot, if exists </param>
        /// <param name="spaH"> Horizontal space between the bolts fixing the plate </param>
        /// <param name="spaV"> Vertical space between the bolts fixing the plate </param>
        /// <param name="leV"> Distance from the last bolt to the end of the plate </param>
        /// <param name="leH"> Distance from the last bolt to the end of the plate </param>
        /// <param name="nrow"> Number of rows of bolts that assigned to the plate </param>
        /// <param name="plateThickness"> Plate thickness </param>
        /// <param name="materialFu"> Plate Ultimate strength </param>
        /// <param name="tw"> Beam/column web thickness </param>
        /// <param name="s"> Weld size </param>
        /// <returns> Plate Tying Capacity </returns>
        public double GetPlateTyingCapacity(Bolt bolts, HoleTypes holeType, SlotDirection vertSlot,
            double spaH, double spaV, double leV, double leH, int nrow, double plateThickness,
            double materialFu, double tw, double s)
        {
            // The hole size is found once and used in both the plastic hinge moment and the hinge
            // spacing below.
            double boltsDh = GetHoleDimension(bolts, holeType, true, vertSlot);

            // Moment capacitiy calculation
            double C1 = GetBoltWeldDistanceC1(spaH, tw, s);
            // The section A-A moment uses the gross plate across the bolt lines, with no hole
            // deduction.
            double Ma = GetPlateMomentCapacityAA(materialFu, spaV, leV, leH, nrow, plateThickness);
            // The section B-B moment deducts holes, so it is the one that changes with the hole
            // type.
            double Mb = GetPlateMomentCapacityBB(materialFu, leV, spaV, nrow, plateThickness, C1, boltsDh);
            // The hinge spacing is derived from C1 and the hole size, so a larger hole shortens
            // the lever between hinges.
            double C = GetDistanceBetweenPlasticHinges(C1, boltsDh);

            // The tying capacity combines both hinge moments over the hinge spacing C.
            return EqPlateTyingCapacity.Calc(Ma, Mb, C);            
        }



        /// <summary>
        /// The web tension capacity for connecting a beam using end plate
        /// </summary>
        /// <param name="materialFy">Beam Fy material</param>
        /// <param name="thickestElement">Thickest element </param>
        /// <param name="webThickness">The beam web thickness</param>
        /// <param name="boltDiameter">The bolt diameter that supporting the beam</param>
        /// <param name="boltIsPreStressed">IS the bolt preststressed or not</param>
        /// <param name="holeType">The hole type of the bolt </param>
        /// <param name="vertSlot">Vertical slot option </param>
        /// <param name="spaH">The horizontal space between the bolts</param>
        /// <param name="spaV">The vertical space between the bolts</param>
        /// <param name="leV">end distance</param>
        /// <param name="boltRows">numnber of bolts vertically</param>
        /// <param name="weldSize">weld size</param>
        /// <returns>web tension capacity for connecting a beam using end plate </returns>
        public double GetBeamWebTensionCapacity(double materialFy, double thickestElement, double webThickness, double boltDiameter, bool boltIsPreStressed,
                                                HoleTypes holeType, SlotDirection vertSlot, double spaH, double spaV, double leV, int boltRows, double weldSize)
        {
            double designStrength = GetDesignStrength(materialFy, thickestElement);
            // This overload builds the hole size from the diameter and the preload flag rather
            // than from a Bolt object.
            double dh = GetHoleDimension(boltDiameter, boltIsPreStressed, holeType, true, vertSlot);
            // C1 depends on the gauge, the web thickness and the weld size. It feeds the effective
            // web length.
            double C1 = GetBoltWeldDistanceC1(spaH, webThickness, weldSize);
            
            // The effective length is built from the end distance, the pitch, the row count, C1
            // and the hole size; only that length times the web thickness carries the design
            // strength.
            return EqBeamWebTensionCapacity.Calc(GetEffectiveLengthOfBeamWeb(leV, spaV, boltRows, C1, dh), webThickness, designStrength);
        }




        /// <summary>
        /// Condition of weld in tension 
        /// </summary>
        /// <param name="bolts"> Assigned bolts to the Prying force </param>
        /// <param name="holeType"> Hole type </param>
        /// <param name="vertSlot"> Direction of long hole slot </param>
        /// <param name="spaH"> Horizontal spacing between bolts in a row when it is at free edge </param>
        /// <param name="spaV"> Vertical spacing between bolts in a column </param>
        /// <param name="leV"> Vertical edge distance </param>
        /// <param name="boltRows"> Number of rows </param>
        /// <param name="weakerMaterialFy"> Weaker material object </param>
        /// <param name="weakerMaterialFu"> Weaker material object </param>
        /// <param name="weldSize"> Weld size </param>
        /// <param name="weldFexx"> Weld asf (assumption) </param>
        /// <param name="beamWebThickness"> Beam web thickness </param>
        /// <returns></returns>
        public double GetWeldTensionCapacity(ConnectionDesignFramework.Database.Bolt bolts, HoleTypes holeType, SlotDirection vertSlot,
            double spaH, double spaV, double leV, int boltRows, double weakerMaterialFy, double weakerMaterialFu,
            double weldSize, double weldFexx, double beamWebThickness)
        {
            double dh = GetHoleDimension(bolts, holeType, true, vertSlot);
            // C1 and the effective length are worked out in the same way as for beam web tension,
            // so the weld and web checks use the same length.
            double C1 = GetBoltWeldDistanceC1(spaH, beamWebThickness, weldSize);
            // lx is the weld length that carries tension over the tying zone.
            double lx = GetEffectiveLengthOfBeamWeb(leV, spaV, boltRows, C1, dh);

            // Equation for Prying Force EnD Plate Theory Approach[EQ10-31]
            return EqWeldTensionCapacityForExtremePrying.Calc(GetWeldDesignStrength(weakerMaterialFy, weakerMaterialFu, weldFexx),GetFilletWeldThickness(weldSize), lx, weldSize);
        }



        /// <summary>
        /// RHS Wall Tying Capacity
        /// </summary>
        /// <param name="connectedThickness"> Wall chamfer thickness (b - r / rt) as each section type is different </param>
        /// <param name="connectedWidth"> Wall chamfer braching width ( d - r / rt )as each section type is different and two factor shape/configration factor (C) is included as a factor down of this width </param>
        /// <param name="materialFu"> Design ultimate strength of wall </param>
        /// <param name="boltDiameter"> Bolt diameter assigned to the brace </param>
        /// <param name="spaH"> Bolts horizontal Spacing </param>
        /// <param name="spaV"> Bolts vertical spacing </param>
        /// <param name="nrow"> Bolt rows </param>
        /// <returns> RHS Wall Tying Capacity </returns>
        public double GetRHSWallTyingCapacity(double connectedThickness, double connectedWidth, double materialFu,
            double boltDiameter, double spaH, double spaV, int nrow)
        {
            double e = GetRHSWallMomentCapacity(materialFu, connectedThickness);
            // The bolt diameter is used as Dh as given. No hole clearance lookup is made on this
            // path, unlike the column web tying method.
            double Dh = boltDiameter;
            // The RHS factors take connectedWidth and connectedThickness as already reduced by the
            // caller for corner radius and shape factor.
            double eta1 = GetRHSFactorEta1(nrow, spaV, Dh, connectedWidth, connectedThickness);
            double beta1 = GetRHSFactorBeta1(spaH, connectedWidth, connectedThickness);
            double gamma1 = GetRHSFactorGamma1(Dh, connectedWidth, connectedThickness);
            // Equation for Wall Tying Capacity of RHS Wall Tying Capacity [EQ 10-43]
            return EqColumnWallTyingCapacity.Calc(e, eta1, beta1, gamma1);
        }



        /// <summary>
        /// Wall Moment Capacity Per Unit Length of RHS [EQ 10-14]
        /// </summary>
        /// <param name="Fu"> Structural member Ultimate design stress </param>
        /// <param name="tp"> Structural member plate (thickness) </param>
        /// <returns> Wall Moment Capacity Per Unit Length of RHS</returns>
        public double GetRHSWallMomentCapacity(double Fu, double tp)
        {
            // The wall moment per unit length is strength·tp²/4. For example, tp = 10 gives 25
            // times the design tensile strength from Fu.
            return GetColumnDesignTensileStrength(Fu) * Math.Pow(tp, 2) / 4.0;
        }

        /// <summary>
        /// Wall Factor (η1) for Two Bolt Group Lines of RHS [EQ 10-18]
        /// </summary>
        /// <param name="n"> Number of bolt rows </param>
        /// <param name="p"> Bolt spacing </param>
        /// <param name="Dh"> Bolt hole diameter </param>
        /// <param name="b"> Wall member width </param>
        /// <param name="tp"> Wall member thickness </param>
        /// <returns> Wall factor (η1) for two bolt group lines of RHS </returns>
        public double GetRHSFactorEta1(int n, double p, double Dh, double b, double tp)
        {
            return EqRHSWallFactorEta1.Calc(n, p, Dh, b, tp);
        }

        /// <summary>
        /// Wall Factor (β1) for Two Bolt Group Lines of RHS [EQ 10-19]
        /// </summary>
        /// <param name="g"> Bolt spacing </param>
        /// <param name="b"> Wall member width </param>
        /// <param name="tp"> Wall member thickness </param>
        /// <returns> Wall factor (β1) for two bolt group lines of RHS </returns>
        public double GetRHSFactorBeta1(double g, double b, double tp)
        {
            return EqRHSWallFactorBeta1.Calc(g, b, tp);
        }

        /// <summary>
        /// Wall Factor (γ1) for Two Bolt Group Lines of RHS [EQ 10-21]
        /// </summary>
        /// <param name="Dh"> Bolt hole diameter </param>
        /// <param name="b"> Wall member width </param>
        /// <param name="tw"> Wall member thickness </param>
        /// <returns> Wall factor (γ1) for two bolt group lines of RHS </returns>
        public double GetRHSFactorGamma1(double Dh, double b, double tw)
        {
            return EqRHSWallFactorGamma1.Calc(Dh, b, tw);
        }



        /// <summary>
        /// Column Web Tying Capacity For Face End Plate FEP [EQ 10-41].
        /// </summary>
        /// <param name="boltDiameter"> Bolt diameter </param>
        /// <param name="boltIsPreStressed"> Is the bolt prestressed or not </param>
        /// <param name="holeType"> Hole tppe for the bolt like standard or long hole for tightening parallel to the flange  </param>
        /// <param name="vertSlot"> If there is long hole for verically tightening </param>
        /// <param name="depth"> Section total depth </param>
        /// <param name="flangeThickness"> Section flange thickness </param>
        /// <param name="sectionK"> Section k like root radius </param>
        /// <param name="materialFu"> Material Ultimate stress </param>
        /// <param name="connectedThickness"> Connected plate thickness </param>
        /// <param name="spaH"> Horizontal space between bolts at free edge </param>
        /// <param name="spaV"> Vertical space between bolts at free edge </param>
        /// <param name="nrow"> Number of bolt rows </param>
        /// <returns> Column Web Tying Capacity </returns>
        public double GetColumnWebTyingCapacity(double boltDiameter, bool boltIsPreStressed, HoleTypes holeType,
            SlotDirection vertSlot, double depth, double flangeThickness, double sectionK, double materialFu, double connectedThickness,
            double spaH, double spaV, int nrow)
        {
            // The hole size is used in place of the bolt size, so the slot type and vertSlot
            // change eta and gamma below.
            double Dh = GetHoleDimension(boltDiameter, boltIsPreStressed, holeType, true, vertSlot);
            // The flat web depth between the root fillet toes is worked out here. Expanded, it
            // equals depth - 2·sectionK, so sectionK is taken as measured from the outer face of
            // the flange. For example, D = 300, tf = 15 and k = 30 give 300 - 30 - 30 = 240.
            double dc = depth - 2.0 * flangeThickness - 2.0 * (sectionK - flangeThickness);
            double g = GetColumnWebMomentCapacity(materialFu, connectedThickness);
            // All three factors are based on dc rather than the full depth, so a wrong sectionK
            // shifts every factor together.
            double eta_1 = GetColumnWebFactorEta1(nrow, spaV, Dh, dc);
            double beta_1 = GetColumnWebFactorBeta1(spaH, dc);
            double gamma_1 = GetColumnWebFactorGamma1(Dh, dc);
            return EqColumnWebTyingCapacityFEP.Calc(g, eta_1, beta_1, gamma_1);
        }



        /// <summary>
        /// Column Web Moment Capacity Per Unit Length fot Face End Plate FEP [EQ 10-43].
        /// </summary>
        /// <param name="Fu"> Material Ultimate stress </param>
        /// <param name="tw"> Connected plate thickness </param>
        /// <returns> Column Web Moment Capacity Per Unit Length </returns>
        public double GetColumnWebMomentCapacity(double Fu, double tw)
        {
            return EqColumnWebMomentCapacityPerUnitLengthFEP.Calc(GetColumnDesignTensileStrength(Fu), tw);
        }



        /// <summary>
        /// Web Factor eta 1 fot Face End Plate FEP [EQ 10-45]. 
        /// </summary>
        /// <param name="n"> Number of bolt rows </param>
        /// <param name="p"> Bolt spacing </param>
        /// <param name="Dh"> Bolt hole diameter </param>
        /// <param name="dc"> Flat depth between section toes of fillet radius </param>
        /// <returns> Row n factor Eta</returns>
        public double GetColumnWebFactorEta1(int n, double p, double Dh, double dc)
        {
            return EqColumnWebFactorEtaFEP.Calc(n, p, Dh, dc);
        }



        /// <summary>
        /// Web Factor eta 1 fot Face End Plate FEP [EQ 10-46].
        /// </summary>
        /// <param name="g"> Bolt column spacing </param>
        /// <param name="dc"> Flat depth between section toes of fillet radius </param>
        /// <returns> Row n factor Beta </returns>
        public double GetColumnWebFactorBeta1(double g, double dc)
        {
            return EqColumnWebFactorBetaFEP.Calc(g, dc);
        }



        /// <summary>
        /// Web Factor eta 1 fot Face End Plate FEP [47].
        /// </summary>
        /// <param name="Dh"> Bolt hole diameter </param>
        /// <param name="dc"> Flat depth between section toes of fillet radius </param>
        /// <returns></returns>
        public double GetColumnWebFactorGamma1(double Dh, double dc)
        {
            return EqColumnWebFactorGammaFEP.Calc(Dh, dc);

        }



        /// <summary>
        /// Factored prying ratio for the case of Face End Plate FEP connection
        /// </summary>
        /// <param name="dh">Column dh</param>
        /// <param name="gage">Column gage</param>
        /// <param name="tw">web thickness</param>
        /// <param name="tp">plate thickness</param>
        /// <returns>prying ratio</returns>
        public double FEPBoltPryingRatio(double dh, double gage, double tw, double s, double tp)
        {
            // Stanlely Page 104
            double s3 = EqFEPPointContraflexureToHingeDistance.Calc(gage, tw, s, dh);
            // The lever arm m depends only on the hole size and the plate thickness.
            double m = EqFEPPryingForceLeverArm.Calc(dh, tp);

            // The prying ratio compares m with the hinge-to-contraflexure distance s3, which
            // depends on the gauge, the web thickness and the weld size.
            return EqFEPPryingRatio.Calc(m, s3);
        }



        /// <summary>
        /// Force in Top Flange Splce Plate which connects the flange of the column
        /// </summary>
        /// <param name="IsNonBearingType">Is the bearing connection</param>
        /// <param name="M">Moment</param>
        /// <param name="Fc">Compression Force</param>
        /// <param name="D">Depth of the column section</param>
        /// <param name="Tf">Flange Thickness</param>
        /// <param name="Af">Flange Area</param>
        /// <param name="A">Column Section area</param>
        /// <returns>Force in Top Flange Splice Plate which connects the flange of the column</returns>
        public double GetTopFlangeForce(bool IsNonBearingType, double M, double Fc, double D, double Tf, double Af, double A)
        {
            // A non-bearing splice shares the axial force by the flange area ratio Af/A. A bearing
            // splice uses the flange thickness in the lever arm instead. The two branches take
            // their arguments in different orders.
            return (IsNonBearingType == true) ? EqForceTopFlangePlate.CalcTrue(Fc, Af, A, M, D) : EqForceTopFlangePlate.CalcFalse(Fc, M, D, Tf);
        }



        /// <summary>
        /// Force in Bottom Flange Splice Plate which connects the flange of the column
        /// </summary>
        /// <param name="IsNonBearingType">Is the bearing connection</param>
        /// <param name="M">Moment</param>
        /// <param name="Fc">Compression Force</param>
        /// <param name="D">Depth of the column section</param>
        /// <param name="Tf">Flange Thickness</param>
        /// <param name="Af">Flange Area</param>
        /// <param name="A">Column Section area</param>
        /// <returns>Force in Bottom Flange Splice Plate which connects the flange of the column</returns>
        public double GetBottomFlangeForce(bool IsNonBearingType, double M, double Fc, double D, double Tf, double Af, double A)
        {
            // The argument order for the bottom plate differs from the top plate: M and D come
            // first in the non-bearing branch. Keep each order as it is.
            return (IsNonBearingType == true) ? EqForceBottomFlangePlate.CalcTrue(M, D, Fc, Af, A) : EqForceBottomFlangePlate.CalcFalse(Fc, M, D, Tf);
        }



        /// <summary>
        /// Force in Top Flange Splice Plate which connects the flange of the column (COMPRESSION)
        /// </summary>
        /// <param name="CompressionForce">Compression Force in the column</param>
        /// <returns>Force in Top Flange Splice Plate which connects the flange of the column (COMPRESSION)</returns>
        public double GetTopFlangeCompressionForce(double CompressionForce)
        {
            return EqCompressionForceTopFlange.Calc(CompressionForce);
        }



        /// <summary>
        /// Force in Top Flange Splice Plate which connects the flange of the column (TENSION)
        /// </summary>
        /// <param name="TensionForce">Tension Force in the beam</param>
        /// <returns>Force in Top Flange Splice Plate which connects the flange of the column (TENSION)</returns>
        public double GetTopFlangeTensionForce(double TensionForce)
        {
            return EqTensionForceTopFlange.Calc(TensionForce);
        }



        /// <summary>
        /// Force in Top Flange Splice Plate which connects the flange of the column (TENSION)
        /// </summary>
        /// <param name="TensionForce">Tension Force in the beam</param>
        /// <param name="TieForce">Tie Force</param>
        /// <returns>Force in Top Flange Splice Plate which connects the flange of the column (TENSION)</returns>
        public double GetTopFlangeTensionForceForColumnSplice(double TensionForce, double TieForce)
        {
            // The tie force is combined with the tension force only for column splices; the beam
            // version above ignores it.
            return EqTensionForceTopColumnFlange.Calc(TensionForce, TieForce);
        }



        /// <summary>
        /// Force in Bottom Flange Splice Plate which connects the flange of the column (COMPRESSION)
        /// </summary>
        /// <param name="CompressionForce">Compression Force in the beam</param>
        /// <returns>Force in Bottom Flange Splice Plate which connects the flange of the column (COMPRESSION)</returns>
        public double GetBottomFlangeCompressionForce(double CompressionForce)
        {
            return EqCompressionForceBottomFlange.Calc(CompressionForce);
        }



        /// <summary>
        /// Force in Bottom Flange Splice Plate which connects the flange of the column (TENSION)
        /// </summary>
        /// <param name="TensionForce">Tension Force in the beam</param>
        /// <returns>Force in Bottom Flange Splice Plate which connects the flange of the column (TENSION)</returns>
        public double GetBottomFlangeTensionForce(double TensionForce)
        {
            return EqTensionForceBottomFlange.Calc(TensionForce);
        }



        /// <summary>
        /// Force in Bottom Flange Splice Plate which connects the flange of the column (TENSION)
        /// </summary>
        /// <param name="TensionForce">Tension Force in the beam</param>
        /// <param name="TieForce">Tie Force</param>
        /// <returns>Force in Bottom Flange Splice Plate which connects the flange of the column (TENSION)</returns>
        public double GetBottomFlangeTensionForceForColumnSplice(double TensionForce, double TieForce)
        {
            return EqTensionForceBottomColumnFlange.Calc(TensionForce, TieForce);
        }



        /// <summary>
        /// Maximum Compression Flange Force
        /// </summary>
        /// <param name="TopCompression"></param>
        /// <param name="BottomCompression"></param>
        /// <returns>Maximum Compression Flange Force</returns>
        public double GetMaximumCompressionFlangeForce(double TopCompression, double BottomCompression)
        {
            // The larger of the two flange compressions governs the plate design.
            return EqMaxCompressionFlangeForce.Calc(TopCompression, BottomCompression);
        }



        /// <summary>
        /// Maximum Tension Flange Force
        /// </summary>
        /// <param name="TopTension"></param>
        /// <param name="BottomTension"></param>
        /// <returns>Maximum Tension Flange Force</returns>
        public double GetMaximumTensionFlangeForce(double TopTension, double BottomTension)
        {
            return EqMaxTensionFlangeForce.Calc(TopTension, BottomTension);
        }



        /// <summary>
        /// Web Cover Plate Compression Force
        /// </summary>
        /// <param name="CompressionForce"></param>
        /// <param name="SmallerSectionFlangeArea"></param>
        /// <param name="SmallerSectionArea"></param>
        /// <returns>Web Cover Plate Compression Force</returns>
        public double GetWebCoverPlateCompressionForce(double CompressionForce, double SmallerSectionFlangeArea, double SmallerSectionArea)
        {
            // The equation takes the section area before the flange area, the opposite of this
            // method's parameters.
            return EqWebCoverPlateAxialCompression.Calc(CompressionForce, SmallerSectionArea, SmallerSectionFlangeArea);
        }



        /// <summary>
        /// Web Cover Plate Half Compression Force
        /// </summary>
        /// <param name="CompressionForce"></param>
        /// <param name="SmallerSectionFlangeArea"></param>
        /// <param name="SmallerSectionArea"></param>
        /// <returns>Web Cover Plate Half Compression Force</returns>
        public double GetWebCoverPlateHalfCompressionForce(double CompressionForce, double SmallerSectionFlangeArea, double SmallerSectionArea)
        {
            // The same swapped order applies as for the full compression force.
            return EqWebCoverPlateHalfAxialCompression.Calc(CompressionForce, SmallerSectionArea, SmallerSectionFlangeArea);
        }

        #endregion



        #region  Flange Plate Connection Bending Equations



        /// <summary>
        /// Plate Effective Area
        /// </summary>
        /// <param name="Plate">Plate</param>
        /// <returns>Factored Plate Effective Area</returns>
        public double PlateEffectiveArea(TGenericPlate Plate)
        {
            // The hole size is taken from the bolt diameter alone, with no slot type. ke is banded
            // on the plate thickness.
            return EqFlangePlateEffectiveArea.Calc(GetKeCoefficient(Plate.Material, Plate.tp), Plate.Width, Plate.ncol, GetHoleDiameter(Plate.Bolt.Diameter), Plate.tp);
        }



        /// <summary>
        /// Plate Effective Area
        /// </summary>
        /// <param name="tp">Plate thickness</param>
        /// <param name="diameter">Hole diameter for bolt</param>
        /// <param name="width">Plate width</param>
        /// <param name="ncol">Number of bolt columns</param>
        /// <param name="material">Plate material</param>
        /// <returns>Factored Plate Effective Area</returns>
        public double PlateEffectiveArea(Material material, double tp, double width, int ncol, double diameter)
        {
            return EqFlangePlateEffectiveArea.Calc(GetKeCoefficient(material, tp), width, ncol, GetHoleDiameter(diameter), tp); 
        }



        /// <summary>
        /// Plate minus holes Momemt of inertia
        /// </summary>
        /// <param name="SumSqrDist"> Plate minus holes (moment of inertia) [Radius of gyration] </param>
        /// <returns> Plate minus holes axial stress (S63.2) </returns>
        public double PlateMinusHolesInertia(TGenericPlate Plate, double SumSqrDist)
        {
            // SumSqrDist must come from the same row layout as Plate.nrow; it is not checked
            // against it.
            return EqPlateMinusHolesInertia.Calc(Plate.tp, Plate.Length, Plate.nrow, GetHoleDiameter(Plate.Bolt.Diameter), SumSqrDist);
        }



        public double PlateMinusHolesInertia(double tp, double plateLength, int rows, double diameter, double SumSqrDist)
        {
            return EqPlateMinusHolesInertia.Calc(tp, plateLength, rows, GetHoleDiameter(diameter), SumSqrDist);
        }



        /// <summary>
        /// Plate minus holes Section Module
        /// </summary>
        /// <param name="Plate"> Plate </param>
        /// <returns> Plate minus holes section modulus </returns>
        public double PlateMinusHolesSectionModule(TGenericPlate Plate)
        {
            double SumSqrDist = 0.0;
            // This is the distance from the plate centre to the outermost bolt row, taking the
            // rows as equally spaced at SpaV. For example (4 - 1)·70 / 2 = 105. With nrow = 1 it
            // is 0 and the loop below does not run, so SumSqrDist stays 0.
            double EndDist = (Plate.nrow - 1) * Plate.SpaV / 2.0;

            // The outermost rows are taken in symmetric pairs about the plate centre, so each pass
            // adds twice the square of one distance. Integer division of nrow by 2 means that with
            // an odd count the middle row, at distance zero, is never visited and adds nothing.
            // With nrow = 4 and SpaV = 70 the distances are 105 and 35, so SumSqrDist = 2·105² +
            // 2·35² = 22050 + 2450 = 24500.
            for (int idistance = 1; idistance <= Plate.nrow / 2; idistance++)
            {
                SumSqrDist += 2.0 * Math.Pow(EndDist, 2.0);
                // Step one spacing inwards to the next symmetric pair. The loop bound stops before
                // the distance reaches the middle.
                EndDist -= Plate.SpaV;
            }

            // The section modulus comes from the net inertia and the plate length. The hole
            // reduction therefore depends on the SumSqrDist built above, so any change to the row
            // geometry must keep the loop in step.
            return EqPlateMinusHolesSectionModulus.Calc(PlateMinusHolesInertia(Plate, SumSqrDist), Plate.Length);

        }



        /// <summary>
        /// Plate minus holes Section Module
        /// </summary>
        /// <returns> Plate minus holes section modulus </returns>
        public double PlateMinusHolesSectionModule(int rows, double spaV, double tp, double diameter, double plateLength)
        {
            double SumSqrDist = 0.0;
            // This uses the same centre-to-outer-row distance as the plate overload. With rows = 3
            // and spaV = 70 it is 70; the single pass adds 2·70² = 9800 and the middle row adds
            // nothing.
            double EndDist = (rows - 1) * spaV / 2.0;

            // Rows are summed in symmetric pairs, and integer division drops the middle row when
            // rows is odd. The result must stay the same as the TGenericPlate overload so that
            // both entry points give the same modulus.
            for (int idistance = 1; idistance <= rows / 2; idistance++)
            {
                SumSqrDist += 2.0 * Math.Pow(EndDist, 2.0);
                EndDist -= spaV;
            }

            // The arguments are in the same order as the plate-based overload, so the two versions
            // give the same section modulus for the same geometry.
            return EqPlateMinusHolesSectionModulus.Calc(PlateMinusHolesInertia(tp, plateLength, rows, diameter, SumSqrDist), plateLength);
        }



        /// <summary>
        /// Bolt self (minimum shear bearing)
        /// </summary>
        /// <param name="BoltShearCapacity"> Bolt shear capacity </param>
        /// <param name="PackingThickness"> Packing thickness/bolt diameter (reduction factor) </param>
        /// <param name="BoltDiameter"> Bolt diameter </param>
        /// <param name="LongJoint"> Lower of I or 15d for long joint </param>
        /// <returns> Factored shear capacity of bolt </returns>
        public double GetBoltShearCapacityDueReductionFactor(double BoltShearCapacity, double LongJoint, double PackingThickness, double BoltDiameter)
        {
            // The reduction inputs go in the order diameter, packing, long joint, which is
            // different from this method's parameters.
            return EqBoltShearCapacityDueReductionFactor.Calc(BoltShearCapacity, BoltDiameter, PackingThickness, LongJoint);
        }



        /// <summary>
        /// Bolt self (minimum shear bearing)
        /// </summary>
        /// <param name="Plate">Plate</param>
        /// <param name="ConnectorNumber">Number of Connectors</param>
        /// <returns>Bolt minimum bearing capacity</returns>
        public double GetBoltBearingCapacityOnConnectedPart(TGenericPlate Plate, int ConnectorNumber)
        {
            // The lower of the bolt's own bearing and the connected part's bearing governs. The
            // plate's LeV serves as the edge distance.
            return EqBoltMinimumBearingCapacity.Calc(BoltsBearingCapacity(Plate), ConnectedPartBearingCapacity(Plate, Plate.LeV, ConnectorNumber));
        }


        /// <summary>
        /// Bolt self (minimum shear bearing)
        /// </summary>
        /// <param name="bolt">Bolt</param>
        /// <param name="connectorNumber">Number of Connectors</param>
        /// <returns>Bolt minimum bearing capacity</returns>
        public double GetBoltBearingCapacityOnConnectedPart(ConnectionDesignFramework.Database.Bolt bolt, HoleTypes plateHoleType, double plateThickness,
            double materialFy, double materialFu, double verticalEdgeDistance, int connectorNumber)
        {
            return EqBoltMinimumBearingCapacity.Calc(BoltsBearingCapacity(plateThickness, bolt), ConnectedPartBearingCapacity(plateHoleType, bolt.Diameter, plateThickness, materialFy, materialFu,verticalEdgeDistance, connectorNumber));
        }



        /// <summary>
        /// Plate Axial capacity
        /// </summary>
        /// <param name="ConnectorNumber">Number of Connectors</param>
        /// <returns> Factored Plate Axial capacity </returns>
        public double BoltedPlateCompressionCapacity(TGenericPlate Plate, int ConnectorNumber)
        {
            // Compression uses the gross area tp·width with no hole deduction.
            return PlateStrengthCapacity(Plate.tp * Plate.Width, GetDesignStrength(Plate.Material.Fy, Plate.tp), ConnectorNumber);
        }



        /// <summary>
        /// Plate Axial capacity
        /// </summary>
        /// <param name="ConnectorNumber">Number of Connectors</param>
        /// <returns> Factored Plate Axial capacity </returns>
        public double BoltedPlateCompressionCapacity(Material material, double tp, double width, int ConnectorNumber)
        {
            return PlateStrengthCapacity(tp * width, GetDesignStrength(material.Fy, tp), ConnectorNumber);
        }




        /// <summary>
        /// Plate Tension capacity
        /// </summary>
        /// <param name="ConnectorNumber">Number of Connectors</param>
        /// <returns> Factored Plate Tension capacity </returns>
        public double BoltedPlateTensionCapacity(TGenericPlate Plate, int ConnectorNumber)
        {
            // Tension uses the effective net area, so holes lower this value below the compression
            // capacity.
            return PlateStrengthCapacity(PlateEffectiveArea(Plate), GetDesignStrength(Plate.Material.Fy, Plate.tp), ConnectorNumber);
        }

        

        /// <summary>
        ///  Tension portion of plate
        /// </summary>
        /// <param name="ConnectorNumber">Number of Connectors</param>
        /// <returns> Tension portion of plate</returns>
        public double BoltedPlateTensionCapacity(Material material, double tp, double width, int ncol, double diameter, int ConnectorNumber)
        {
            return PlateStrengthCapacity(PlateEffectiveArea(material, tp, width, ncol, diameter), GetDesignStrength(material.Fy, tp), ConnectorNumber);
        }



        /// <summary>
        /// Plate Strength capacity
        /// </summary>
        /// <param name="PlateArea">Plate Area</param>
        /// <param name="py">Design stress</param>
        /// <param name="ConnectorNumber">Number of Connectors</param>
        /// <returns>Factored Plate Tension capacity</returns>
        public double PlateStrengthCapacity(double PlateArea, double py, int ConnectorNumber)
        {
            // The connector count scales the single-plate capacity in the equation.
            return EqPlateStrengthCapacity.Calc(ConnectorNumber, PlateArea, py);
        }



        /// <summary>
        /// Web Cover Plate Plain Shear 
        /// </summary>
        /// <param name="PlatesNumber">Number of Web Cover Plate</param>
        /// <returns> Web Cover Plate Plain Shear </returns>
        public double GetWebCoverPlatePlainShear(int PlatesNumber, TGenericPlate Plate)
        {
            // The hole size comes from the bolt diameter, and the design strength is banded on the
            // plate thickness.
            return EqWebCoverPlatePlainShear.Calc(Plate.Length, Plate.nrow, GetHoleDiameter(Plate.Bolt.Diameter), Plate.tp, GetDesignStrength(Plate.Material.Fy, Plate.tp), PlatesNumber);
        }



        /// <summary>
        /// Web Cover Plate Plain Shear for 5950-1 sketches
        /// </summary>
        /// <param name="PlatesNumber">Number of Web Cover Plate</param>
        /// <returns> Web Cover Plate Plain Shear </returns>
        public double GetWebCoverPlatePlainShear(int PlatesNumber, int rows, double plateLength, double diameter, double tp, double fy)
        {
            return EqWebCoverPlatePlainShear.Calc(plateLength, rows, GetHoleDiameter(diameter), tp, GetDesignStrength(fy, tp), PlatesNumber);
        }


        #endregion



        #region Flange Plat Connection Strut Action Equations




        /// <summary>
        /// Elastic Modulus
        /// </summary>
        /// <param name="AxialForce">Axial Force</param>
        /// <param name="BeamMaterial">Beam Material</param>
        /// <param name="BeamFlangeThickness">Beam thickest Element Thickness</param>
        /// <param name="BeamArea">Area of Section</param>
        /// <param name="BeamSy">Sy of Section</param>
        /// <param name="BeamRy">Ry of Section</param>
        /// <param name="Lx">Elastic Modulus in x-direction</param>
        /// <param name="L">Beam thickest Element length</param>
        /// <param name="k1">K1</param>
        /// <returns>Strut Action</returns>
        public double GetStrutAction(double AxialForce, Material BeamMaterial, double BeamFlangeThickness, double BeamArea, double BeamSy, double BeamRy, double Lx, double L, double k1)
        {
            // The slenderness uses k1·L over the minor-axis radius Ry. A zero Ry makes it
            // infinite.
            double lamda = k1 * L / BeamRy;
            double Fcy = GetDesignStrength(BeamMaterial.Fy, BeamFlangeThickness);
            // Compressive strength is banded on the flange thickness, the same as Fcy.
            double Pc = GetCompressiveStrength(BeamMaterial.Fy, BeamMaterial.E, lamda, BeamFlangeThickness);
            // The absolute value makes the sign of AxialForce irrelevant. A zero BeamArea gives an
            // infinite stress.
            double fc = Math.Abs(AxialForce / BeamArea);

            return EqStrutAction.Calc(Fcy, Pc, fc, BeamSy, Lx, L);
        }



        /// <summary>
        /// Plastic Modulus
        /// </summary>
        /// <param name="Plate">End Plates</param>
        /// <param name="Mcx">Moment capacity</param>
        /// <param name="Mf">Moment</param>
        /// <returns>Capacity for Strut Action</returns>
        public double CapacityForStrutAction(double Mf, double Mcx, TGenericPlate Plate)
        {
            // The plate's effective net area and its thickness-banded strength are set against the
            // moment ratio Mf/Mcx.
            return EqFlangePlateStrutCapacity.Calc(PlateEffectiveArea(Plate), GetDesignStrength(Plate.Material.Fy, Plate.tp), Mf, Mcx);
        }



        /// <summary>
        /// Plastic Modulus
        /// </summary>
        /// <param name="Mcx">Moment capacity</param>
        /// <param name="Mf">Moment</param>
        /// <returns>Capacity for Strut Action</returns>
        public double CapacityForStrutAction(Material material, ConnectionDesignFramework.Database.Bolt bolt,double plateThickness, double plateWidth, int ncol, double Mf, double Mcx)
        {
            return EqFlangePlateStrutCapacity.Calc(PlateEffectiveArea(material, plateThickness, plateWidth, ncol, bolt.Diameter), GetDesignStrength(material.Fy, plateThickness), Mf, Mcx);
        }

        #endregion



        #region Web Cover Plate Equations 



        /// <summary>
        /// Plastic Modulus
        /// </summary>
        /// <param name="DesignStrength">Plate Design Stress</param>
        /// <param name="Znet">Plastic Modulus</param>
        /// <returns>Plastic Moment</returns>
        public double GetWebCoverPlateBoltGroupMomentCapacity(double DesignStrength, double Znet, int np)
        {
            return EqWebCoverPlatesMomentBoltGroup.Calc(DesignStrength, Znet, np);
        }



        /// <summary>
        /// Bolt Group Resultant Shear Factor Capacity
        /// </summary>
        /// <param name="BoltsNumber">Bolt Numbers</param>
        /// <param name="Ps">Bolt shear capacity</param>
        /// <returns>Bolt Group Resultant Shear Factor Capacity</returns>
        public double GetBoltGroupShearResultantCapacity(int BoltsNumber, double Ps)
        {
            // The group shear capacity is the per-bolt capacity scaled by the bolt count in the
            // equation class.
            return EqBoltGroupShearResultantCapacity.Calc(BoltsNumber, Ps);
        }



        /// <summary>
        /// Bolt Group Top Row Bearing Factor Capacity (Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)
        /// </summary>
        /// <param name="BoltsNumber">Bolt Numbers</param>
        /// <param name="Pbs">Bolt bearing capacity</param>
        /// <returns>Bolt Group Top Row Bearing Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)</returns>
        public double GetBoltGroupTopRowBearingCapacity(int BoltsNumber, double Pbs)
        {
            return EqBoltGroupTopRowBearingCapacity.Calc(BoltsNumber, Pbs);
        }



        /// <summary>
        /// Bolt Group Resultant Bearing Factor Capacity (Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)
        /// Like Column Splice Connection Bearing bolt shear capacity
        /// </summary>
        /// <param name="BoltsNumber">Bolt Numbers</param>
        /// <param name="Pbs">Bolt bearing capacity</param>
        /// <returns>Bolt Group Resultant Bearing Factor Capacity (Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)</returns>
        public double GetBoltGroupBearingResultantCapacity(int BoltsNumber, double Pbs)
        {
            return EqBoltGroupBearingResultantCapacity.Calc(BoltsNumber, Pbs);
        }



        /// <summary>
        /// Plate Group Resultant Shear Factor Capacity
        /// </summary>
        /// <param name="PlatesNumber">Plate Numbers</param>
        /// <param name="Ps">Plate shear capacity</param>
        /// <returns>Plate Group Resultant Shear Factor Capacity</returns>
        public double GetPlatesShearResultantCapacity(int PlatesNumber, double Ps)
        {
            return EqPlateGroupShearResultantCapacity.Calc(PlatesNumber, Ps);
        }



        /// <summary>
        /// Plate Group Resultant Bearing Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)
        /// Like Column Splice Connection Plate Bearing bolt shear capacity
        /// </summary>
        /// <param name="PlatesNumber">Plate Numbers</param>
        /// <param name="Pbs">Bolt bearing capacity</param>
        /// <returns>Plate Group Resultant Bearing Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)</returns>
        public double GetPlatesBearingResultantCapacity(int PlatesNumber, double Pbs)
        {
            return EqPlateGroupBearingResultantCapacity.Calc(PlatesNumber, Pbs);
        }



        /// <summary>
        /// Plate Group Resultant Bearing Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)
        /// Like Column Splice Connection Plate Bearing bolt shear capacity
        /// </summary>
        /// <param name="PlatesNumber">Plate Numbers</param>
        /// <param name="Pbb">Plate bearing capacity</param>
        /// <returns>Plate Group Resultant Bearing Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)</returns>
        public double GetPlatesBearingDueToShearResultantCapacity(int PlatesNumber, double Pbb)
        {
            return EqPlateGroupBearingDueShearResultantCapacity.Calc(PlatesNumber, Pbb);
        }


        /// <summary>
        /// Bolt Group Resultant Shear Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)
        /// Like Column Splice Connection Plate Bearing bolt shear capacity
        /// </summary>
        /// <param name="BoltsNumber">Like Bolt Numbers</param>
        /// <returns>Bolt Group Resultant Shear Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)</returns>
        public double GetCoverPlateBoltGroupShearResultantCapacity(double ShearTopRow, double ShearPerBolt, int BoltsNumber)
        {
            // The top row value comes first and the count second, in a different order from the
            // parameters.
            return EqCoverPlateBoltGroupShearCapacity.Calc(ShearTopRow, BoltsNumber, ShearPerBolt);
        }



        /// <summary>
        /// Bolt Group Resultant Bearing Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)
        /// Like Column Splice Connection Plate Bearing bolt shear capacity
        /// </summary>
        /// <param name="BoltsNumber">Like Bolt Numbers</param>
        /// <returns>Bolt Group Resultant Bearing Factor Capacity(Bearing: Column/Beam Flange, Brace Flange, Stringer/Purlin Flange, RHS Wall)</returns>
        public double GetCoverPlateBoltGroupBearingResultantCapacity(double BearingTopRow, double BearingPerBolt, int BoltsNumber)
        {
            // The order is the same as for the shear case: top row, count, then per-bolt value.
            return EqCoverPlateBoltGroupBearingCapacity.Calc(BearingTopRow, BoltsNumber, BearingPerBolt);
        }

        #endregion



        #region BoltGroupVerticalLoad




        /// <summary>
        /// The resultant Force Acting on the Weld Group (R kN)
        /// </summary>
        /// <returns>The resultant Force Acting on the Weld Group</returns>
        public double GetBoltResultantForceDueToDirectShearAndMoment(bool IsSingleLineOfBolts, double Fsv, double Fsm, double Fsmv ,double Fsmh)
        {
            // A single line of bolts takes the whole moment force Fsm. Otherwise the moment is
            // split into vertical and horizontal parts, so Fsm is ignored.
            return (IsSingleLineOfBolts == true) ? EqBoltResultantForceDueToDirectShearAndMoment.CalcTrue(Fsv, Fsm) : EqBoltResultantForceDueToDirectShearAndMoment.CalcFalse(Fsv, Fsmv, Fsmh);
        }



        /// <summary>
        /// Direct Force Acting On Weld Group
        /// </summary>
        /// <param name="n">Warning, This is for one side only</param>
        /// <param name="Fv">Direct Shear</param>
        /// <returns>Direct Force Acting On Weld Group</returns>
        public double GetBoltVerticalForceDueToShear(bool IsSingleLineOfBolts, double Fv, int n)
        {
            // n is the bolt count on one side only, so the caller must not pass the total for both
            // sides.
            return (IsSingleLineOfBolts == true) ? EqBoltVerticalForceDueToDirectShear.CalcTrue(Fv, n) : EqBoltVerticalForceDueToDirectShear.CalcFalse(Fv, n);
        }



        /// <summary>
        /// Force Acting On the Outermost Bolt Due To Moment
        /// </summary>
        /// <param name="Fv">Applied Vertical Load</param>
        /// <returns>Force Acting On the Outermost Bolt Due To Moment</returns>
        public double GetBoltOutermostForceDueToMoment(double Fv, double a, double Zbg)
        {
            // The outermost bolt force comes from the eccentric moment Fv·a divided by the bolt
            // group modulus Zbg.
            return EqBoltOutermostForceDueToMoment.Calc(Fv, a, Zbg);
        }




        #endregion

        #endregion
    }
}
