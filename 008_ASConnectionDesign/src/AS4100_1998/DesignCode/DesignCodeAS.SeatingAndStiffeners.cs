using Bentley.Structural.Units;
using ASConnectionDesign.AS4100_1998.Equations;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// Seating connector limits, column stiffener and member slenderness members the seated,
    /// flange plate and panel zone designs read. The two stiffener equations of Cl. 5.14 that the
    /// part lacks are the built NZS 3404 ones (same clause, same formula).
    /// </summary>
    public partial class DesignCodeAS
    {
        public double MemberSlendernessReductionFactor(double epsilon, double lambda)
        {
            return EqMemberSlendernessReductionFactor.Calc(epsilon, lambda);
        }

        public double MinimumLengthOfFilletWeldAlongColumnFlangesAndWeb(double bs, double ds)
        {
            return EqMinimumLengthOfFilletWeldAlongColumnFlangesAndWeb.Calc(bs, ds);
        }

        public double PairTransverseStiffenerNetArea(double bs, double ts)
        {
            return EqPairTransverseStiffenerNetArea.Calc(bs, ts);
        }

        /// <summary>
        /// Get Maximum Setback of a Seating Angle connector 
        /// (State's maximum size requirement)
        /// </summary>
        public double SeatingAngleMaxSetback()
        {
            // Fixed limit of 10 mm, scaled through the global unit system so the result is in the
            // program's internal length unit rather than a raw number.
            return 10 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Get Maximum Thickness of a Seating Angle connector   
        /// (State's maximum size requirement)
        /// </summary>
        public double SeatingAngleMaxThickness()
        {
            return EqSCMaxTa.Calc();
        }

        /// <summary>
        /// Get Minimum Length of a Seating Angle connector on the leg (-) 
        /// attached to the Beam (State's minimum size requirement)
        /// </summary>       
        public double SeatingAngleMinLegOnBeam()
        {
            return EqSCMinLh.Calc();
        }

        /// <summary>
        /// Get Minimum Thickness of a Seating Angle connector (State's 
        /// minimum size requirement)
        /// </summary>
        public double SeatingAngleMinThickness()
        {
            return EqSCMinTa.Calc();
        }

        /// <summary>
        /// Get Minimum  Thickness of Seating connector Vertical Stiffener
        /// (State's minimum size requirement)
        /// </summary>      
        public double SeatingAngleVerticalStiffenerMinThickness(double ws, double twb, double factor)
        {
            // The equation takes ws and factor before twb.
            return EqSCMinTs.Calc(ws, factor, twb);
        }

        /// <summary>
        /// Get Minimum Length of a Seating Angle connector on the other leg 
        /// attached to the Column (State's minimum size requirement)
        /// </summary>        
        public double SeatingConnectorMinLV()
        {
            return EqSCMinLv.Calc();
        }

        /// <summary>
        /// Get Minimum Width of seatingAngle (State's minimum size requirement)
        /// </summary>
        public double SeatingConnectorMinWidth(double beamBottomFlangeWidth)
        {
            return EqSCMinLa.Calc(beamBottomFlangeWidth);
        }

        /// <summary>
        /// Get Minimum Length of a seating tee seat plate (m)
        /// </summary>
        public double SeatingTeeSeatPlateLength()
        {
            return EqSCMinTeeLh.Calc();
        }

        /// <summary>
        /// Get Minimum Thickness of a seating tee seat plate (m)
        /// </summary>
        public double SeatingTeeSeatPlateThickness()
        {
            return EqSCMinTeeTa.Calc();
        }

        /// <summary>
        /// Get Minimum Thickness of a seating tee verticle plate (m)        
        /// </summary>
        public double SeatingTeeVerticalPlateThickness(double twb, double weldsize, double factor)
        {
            // The equation takes weld size and factor before the web thickness.
            return EqSCMinTeeTs.Calc(weldsize, factor, twb);
        }

        public double TransverseStiffenerAlphaA(double lambda_n)
        {
            return EqTransverseStiffenerAlphaA.Calc(lambda_n);
        }

        public double TransverseStiffenerAlphaB()
        {
            return EqTransverseStiffenerAlphaB.Calc();
        }

        public double TransverseStiffenerEpsilon(double lambda, double nano)
        {
            return EqTransverseStiffenerEpsilon.Calc(lambda, nano);
        }

        /// <summary>
        /// Modified slenderness built from lambda_n and the two alpha factors;
        /// TransverseStiffenerAlphaB takes no inputs, so only alpha_a varies with lambda_n.
        /// </summary>
        public double TransverseStiffenerLambda(double lambda_n, double alpha_a, double alpha_b)
        {
            return EqTransverseStiffenerLambda.Calc(lambda_n, alpha_a, alpha_b);
        }

        /// <summary>
        /// Nano is the compressive imperfection factor computed from lambda, and feeds
        /// TransverseStiffenerEpsilon together with the same lambda.
        /// </summary>
        public double TransverseStiffenerNano(double lambda)
        {
            return EqMemberCompressiveImperfectionFactor.Calc(lambda);
        }

        public double TransverseStiffenerTotalArea(double b_es, double t_s)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqTransverseStiffenerTotalArea.Calc(b_es, t_s);
        }

        public double TransverseStiffenerWeldCapacity(double phi_V_w, double l_w)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqTransverseStiffenerWeldCapacity.Calc(phi_V_w, l_w);
        }

    }
}
