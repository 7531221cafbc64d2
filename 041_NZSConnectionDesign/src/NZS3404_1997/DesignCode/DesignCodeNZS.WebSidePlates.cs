/*
 * Supplies the cleat angle, weld group and web side plate calculations of the NZS design code
 * class. Most methods pass their arguments straight to a static equation class, either through
 * Calc or by giving a test to Condition and then calling CalcTrue or CalcFalse. The usual test is
 * nc < 2, which separates a single bolt column from several, and the edge distance terms also
 * branch on dct or dcb being above zero. Weld group strength takes more than one step:
 * GetWeldGroupAvailableStrength gets the C and C1 factors from WeldGroupCFactors, which builds a
 * weld arrangement scaled to Lw, and passes them to the strength equation. A few methods return
 * fixed limits.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;
using General.Core;
using General.DataRepository;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using RWeldArrange = CSAConnectionDesign.RWeldArrange;
using TWeldGroup = CSAConnectionDesign.TWeldGroup;
using WeldGroupList = CSAConnectionDesign.WeldGroupList;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        public double CleatAngleZe(double sp, double np, double sg1)
        {
            return EqCABolts_Z_e.Calc(sp, np, sg1);
        }

        public double DoubleAngleSupportWeldStrength(double fexx, int weldD, double L, double b)
        {
            // The first equation argument is fixed here, so callers supply only the weld and
            // length inputs.
            return EqAISCDoubleAngleSupportWeldStrength.Calc(0.75, fexx, weldD, L, b);
        }

        /// <summary>
        /// The parameters arrive in a different order from GetWeldGroupAvailableStrength and are
        /// reordered on the call below, so take care with positional arguments.
        /// </summary>
        public double WeldGroupShear(FilletArrangeType filletType,
                                    int weldD,
                                    Weld weld,
                                    double Lw,
                                    double Ltop,
                                    double Lbot,
                                    double ForceAngle,
                                    double WeldsEccentricity,
                                    int ConnectorNumber)
        {
            return GetWeldGroupAvailableStrength(ConnectorNumber, filletType, weldD, weld, ForceAngle, Lw, Ltop, Lbot, WeldsEccentricity);
        }

        public double GetWeldGroupAvailableStrength(int ConnectorNumber, FilletArrangeType FilletType, int WeldD, Weld Weld, double ForceAngle, double Lw, double Ltop, double Lbot, double WeldsEccentricity)
        {
            double C;
            double C1;
            // The factors depend on the arrangement, the eccentricity and the force angle. The
            // strength equation then scales them with the connector count, weld size and Lw.
            WeldGroupCFactors(Weld, FilletType, Lw, Ltop, Lbot, WeldsEccentricity, ForceAngle, out C, out C1);
            return EqAISCWeldGroupAvailableStrength.Calc(ConnectorNumber, WeldD, Lw, C, C1);
        }

        private void WeldGroupCFactors(Weld Weld,
                                       FilletArrangeType FilletType,
                                       double Lw,
                                       double Ltop,
                                       double Lbot,
                                       double WeldsEccentricity,
                                       double ForceAngle,
                                       out double C,
                                       out double C1)
        {
            // Lengths are given as ratios of Lw, with the web weld set to 1.0. For example, Lw
            // 200, Ltop 50 and Lbot 50 give CWeld(1.0, 0.25, 0.25). An Lw of zero gives infinite
            // or NaN ratios under double division rather than an exception.
            var Arrange = new RWeldArrange();
            switch (FilletType)
            {
                case FilletArrangeType.WrapAllAround:
                    Arrange.CompleteWeld(1.0, Ltop / Lw, Lbot / Lw);
                    break;

                case FilletArrangeType.TopAndBottom:
                    Arrange.CWeld(1.0, Ltop / Lw, Lbot / Lw);
                    break;

                case FilletArrangeType.OneSide:
                    // A one-sided weld ignores Ltop and Lbot and uses the web weld alone.
                    Arrange.CWeld(1.0, 0, 0);
                    break;

                case FilletArrangeType.Straddle:
                    // Only the longer flange weld is used: Ltop 60, Lbot 40 and Lw 200 give 0.3.
                    Arrange.OnlyBothSidesWeld(1.0, Math.Max(Ltop, Lbot) / Lw);
                    break;
            }

            // Any FilletType not listed above leaves the arrangement as it was constructed.
            var weldGroup = new WeldGroupList();
            // Eccentricity is scaled by Lw in the same way, so an eccentricity of 100 with Lw 200
            // gives 0.5.
            weldGroup.GetCFactors(WeldsEccentricity / Lw, ForceAngle, Weld, 1, Arrange, out C, out C1);
        }

        public double WeldGroupXGravCenter(double fexx,
                                           int weldD,
                                           double sideFilletLength,
                                           double topFilletLength,
                                           double bottomFilletLength,
                                           double ForceAngle)
        {
            var arrange = new RWeldArrange();
            // Unlike WeldGroupCFactors, this uses absolute lengths and always a C-shaped
            // arrangement, so the centroid comes out in length units.
            arrange.CWeld(sideFilletLength, topFilletLength, bottomFilletLength);
            var weldGroup = new TWeldGroup(0.0, ForceAngle, fexx, weldD, arrange);
            return weldGroup.XGravCenter;
        }

        public double BeamBoltShearAndBearing(double phiVfw, double phiVbwi, double phiVbw, double zbw)
        {
            return EqCABeamBoltShearAndBearing.Calc(phiVfw, phiVbwi, phiVbw, zbw);
        }

        public double CABoltGroupTearOutCapacityAngleSide(double ae, double tp, double fup, int boltNumber, int connectorNumber)
        {
            // The single-bolt tear-out capacity comes first and is then scaled for the group. The
            // angle side uses the VLtwi equation and the beam side uses VLtw.
            var BTOC = BoltTearOutCapacity(ae, tp, fup);
            return EqCABoltGroupBearingCapacityVLtwi.Calc(connectorNumber, BTOC, boltNumber);
        }

        public double CABoltGroupTearOutCapacityBeamSide(double ae, double tp, double fup, int boltNumber, int connectorNumber)
        {
            var BTOC = BoltTearOutCapacity(ae, tp, fup);
            return EqCABoltGroupBearingCapacityVLtw.Calc(connectorNumber, BTOC, boltNumber);
        }

        public double CleatAnglePhiVlw(int boltColumns, double Zelw, double PhiVltw, double PhiVltwi)
        {
            return EqCABeamLongitudinalTearing.Calc(boltColumns, Zelw, PhiVltw, PhiVltwi);
        }

        public double WebSidePlateMaximumBoltSpacing(double boltDiameter)
        {
            return EqWSPMaximumBoltSpacing.Calc(boltDiameter);
        }

        public double BoltEccentricityForStandardPlate(int nc, double sg1, double sg2)
        {
            // With one bolt column the eccentricity depends only on sg1, so nc = 1 calls
            // CalcTrue(sg1). With nc = 2 or more, sg2 is added.
            if (EqWSPEccentricity.Condition(nc < 2))
                return EqWSPEccentricity.CalcTrue(sg1);
            return EqWSPEccentricity.CalcFalse(sg1, sg2);
        }

        public int WSPMaximumNumberOfBoltRows()
        {
            // A fixed limit that does not depend on bolt size or plate geometry.
            return 9;
        }

        public int WSPMaximumNumberOfBoltColumnsConventionalConfiguration()
        {
            // The column limit for the conventional configuration, compared with the wider limit
            // below.
            return 2;
        }

        public int WSPMaximumNumberOfBoltColumns()
        {
            return 5;
        }

        public double WSPExtendedMaximumHorizontalEdgeDistance(double db)
        {
            return EqWSPExtendedMaximumHorizontalEdgeDistance.Calc(db);
        }

        public double WSPBoltShearCapacity(int nc, int np, double Zb, double phiVdf, double phiVev, double Ze, double Zev, double Zeh, double phiVeh)
        {
            // The single-column form leaves out Zev and Zeh. With several columns both the
            // vertical and horizontal eccentric terms take part.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
                return EqWSPBoltShearCapacity.CalcTrue(Zb, phiVdf, np, phiVev, Ze, phiVeh);
            return EqWSPBoltShearCapacity.CalcFalse(Zb, phiVdf, np, Zev, phiVev, Zeh, phiVeh);
        }

        public double WSPBoltGroup_phiVdf(double phiVf, double ti, double df, double fui, double tweb, double fuw)
        {
            return EqWSPBoltGroup_phiVdf.Calc(phiVf, ti, df, fui, tweb, fuw);
        }

        public double WSPBoltGroup_phiVev(double aeyb, double tweb, double fuw, double aeyi, double ti, double fui)
        {
            return EqWSPBoltGroup_phiVev.Calc(aeyb, tweb, fuw, aeyi, ti, fui);
        }

        public double WSPBoltGroup_phiVeh(double aexb, double tweb, double fuw, double aexi, double ti, double fui)
        {
            return EqWSPBoltGroup_phiVeh.Calc(aexb, tweb, fuw, aexi, ti, fui);
        }

        public double WSPBoltGroup_aeyb(int nc, double ae3, double ae4, double ae5)
        {
            // With one column the vertical edge distance uses ae3 and ae4, and with more columns
            // ae5 is included as well.
            if (EqWSPBoltGroup_aeyb.Condition(nc < 2))
                return EqWSPBoltGroup_aeyb.CalcTrue(ae3, ae4);
            return EqWSPBoltGroup_aeyb.CalcFalse(ae3, ae4, ae5);
        }

        public double WSPBoltGroup_aeyi(double ae3, double ae6)
        {
            return EqWSPBoltGroup_aeyi.Calc(ae3, ae6);
        }

        public double WSPBoltGroup_aexb(int nc, double ae1, double ae2)
        {
            // A single column needs only ae1, while several columns also use ae2.
            if (EqWSPBoltGroup_aexb.Condition(nc < 2))
                return EqWSPBoltGroup_aexb.CalcTrue(ae1);
            return EqWSPBoltGroup_aexb.CalcFalse(ae1, ae2);
        }

        public double WSPBoltGroup_aexi(int nc, double ae2, double ae7)
        {
            if (EqWSPBoltGroup_aexi.Condition(nc < 2))
                return EqWSPBoltGroup_aexi.CalcTrue(ae7);
            return EqWSPBoltGroup_aexi.CalcFalse(ae2, ae7);
        }

        public double WSPBoltGroup_ae1(double sg1, double Gap)
        {
            return EqWSPBoltGroup_ae1.Calc(sg1, Gap);
        }

        public double WSPBoltGroup_ae2(double sg2, double dh)
        {
            return EqWSPBoltGroup_ae2.Calc(sg2, dh);
        }

        public double WSPBoltGroup_ae3(double sp, double dh)
        {
            return EqWSPBoltGroup_ae3.Calc(sp, dh);
        }

        public double WSPBoltGroup_ae4(double a, double dct)
        {
            // Only an edge distance dct above zero enters the equation. Zero or a negative value
            // takes the argument-free form.
            if (EqWSPBoltGroup_ae4.Condition(dct > 0))
                return EqWSPBoltGroup_ae4.CalcTrue(a, dct);
            return EqWSPBoltGroup_ae4.CalcFalse();
        }

        public double WSPBoltGroup_ae5(double d, double a, int np, double sp, double dcb)
        {
            // Same rule as ae4, here applied to dcb.
            if (EqWSPBoltGroup_ae5.Condition(dcb > 0))
                return EqWSPBoltGroup_ae5.CalcTrue(d, a, np, sp, dcb);
            return EqWSPBoltGroup_ae5.CalcFalse();
        }

        public double WSPBoltGroup_ae6(double di, int np, double sp)
        {
            return EqWSPBoltGroup_ae6.Calc(di, np, sp);
        }

        public double WSPBoltGroup_ae7(double bi, double sg1, int nc, double sg2)
        {
            return EqWSPBoltGroup_ae7.Calc(bi, sg1, nc, sg2);
        }

        public double WSPBoltGroup_spg(int nc, int np, double sg2, double sp)
        {
            return EqWSPBoltGroup_s_pg.Calc(sg2, np, sp);
        }

        public double WSPBoltGroup_Ibp(int nc, int np, double sp, double sg2)
        {
            // With one column the argument-free form is used, and np, sp and sg2 are ignored.
            if (EqWSPBoltGroupI_bp.Condition(nc < 2))
                return EqWSPBoltGroupI_bp.CalcTrue();
            return EqWSPBoltGroupI_bp.CalcFalse(np, sp, sg2);
        }

        public double WSPBoltGroup_Zb(int nc, int np, double e, double sp, double sg2, double spg)
        {
            // The branch test goes through EqWSPBoltShearCapacity.Condition with the same nc < 2
            // rule, so these section properties follow the shear capacity's branch choice.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
                return EqWSPBoltGroupZ_b.CalcTrue(np, e, sp);
            return EqWSPBoltGroupZ_b.CalcFalse(np, e, sg2, spg);
        }

        public double WSPBoltGroup_Ze(double sp, int np, double sg1)
        {
            return EqWSPBoltGroupZ_e.Calc(sp, np, sg1);
        }

        public double WSPBoltGroup_Zev(int nc, int np, double e, double sg2, double Ibp)
        {
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
                return EqWSPBoltGroupZ_ev.CalcTrue();
            // Needs Ibp from WSPBoltGroup_Ibp when there are several columns, so compute Ibp
            // first.
            return EqWSPBoltGroupZ_ev.CalcFalse(np, e, sg2, Ibp);
        }

        public double WSPBoltGroup_Zeh(int nc, double Ibp, double e, int np, double sp)
        {
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
                return EqWSPBoltGroupZ_eh.CalcTrue();
            return EqWSPBoltGroupZ_eh.CalcFalse(Ibp, e, np, sp);
        }

        /// <summary>
        /// nc and np are doubles here, unlike the int counts used elsewhere.
        /// </summary>
        public double WSPBoltGroupMomentCapacity(double nc, double np, double Ze, double phiVf, double e)
        {
            return EqWSPBoltGroupFlexureStrength.Calc(nc, np, Ze, phiVf, e);
        }

        public double WebSidePlateRecommendedMinimumThickness(bool isExtendedConfiguration)
        {
            // A fixed 5 mm, converted through the global unit system's millimetre factor.
            return 5 * GlobalUnitSystem.Length.mm;
        }

        public double MaximumWebSidePlateThickness(double diameter)
        {
            // Half the diameter in the same unit, so a diameter of 20 gives 10.
            return diameter / 2.0;
        }

        public double WSP_FEP_BeamMaxRotationAngle()
        {
            // A fixed value with no unit conversion applied.
            return 0.030;
        }

        #region "Calculator"
        private enum SectionClass
        {
            Compact = 1,
            NonCompact,
            Slender
        }

        public double WSPBeamBlockShearAnt(double ae1, double dh, double tweb, int n_c, double sg2)
        {
            // A single column uses ae1, dh and tweb, while several columns also take sg2 into
            // account.
            if (EqWSPBeamBlockShearAnt.Condition(n_c < 2))
                return EqWSPBeamBlockShearAnt.CalcTrue(ae1, dh, tweb);
            else
                return EqWSPBeamBlockShearAnt.CalcFalse(sg2, ae1, dh, tweb);
        }

        public double WSPBeamBlockShearAgv(double ae4, int np, double sp, double tweb)
        {
            return EqWSPBeamBlockShearAgv.Calc(ae4, np, sp, tweb);
        }

        public double WSPBeamBlockShearAnv(double Agv, int np, double dh, double tweb)
        {
            // Takes the Agv result from WSPBeamBlockShearAgv, so call that method first.
            return EqWSPBeamBlockShearAnv.Calc(Agv, np, dh, tweb);
        }

        #endregion
    }
}
