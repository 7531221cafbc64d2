/*
 * Declares the contract for anchor checks in concrete, split into nominal-strength members and
 * design-strength members. Nominal members combine projected areas, modification factors and a
 * basic strength. Design members take a phi factor, a high-seismic flag and a nominal value. The
 * parameter names line up, so one member's double result can be passed into another: the X and Y
 * eccentricity factors feed the combined factor, and breakout results feed pryout. Members that
 * take a nullable strength also return a nullable one, so an absent value can carry through the
 * chain.
 */
namespace AISCSpecifications.ACI318
{
    public interface ISpecificationACI318
    {
        string Description();

        /// <summary>
        /// The anchor count n is an int, so only whole numbers of anchors can be passed; Ase and
        /// futa are per-anchor inputs.
        /// </summary>
        double AnchorTensileStrength(double PhiFactor, int n, double Ase, double futa);

        /// <summary>
        /// Both the nominal input and the result are nullable, so a missing breakout value can
        /// reach the caller unchanged.
        /// </summary>
        double? AnchorSingleConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Ncb);

        // D.5.2.2
        double AnchorSingleNominalConcreteBreakoutStrength(double ANc, double ANco, double PSIedN, double PSIcN, double PSIcpN, double Nb);

        /// <summary>
        /// Uses the same phi and seismic inputs as the single-anchor form, with the group nominal
        /// value Ncgb.
        /// </summary>
        double? AnchorGroupConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Ncgb);

        /// <summary>
        /// Differs from the single-anchor nominal form only by the extra group eccentricity factor
        /// PSIecN.
        /// </summary>
        double AnchorGroupNominalConcreteBreakoutStrength(double Anc, double ANco, double PSIecN, double PSIedN, double PSIcN, double PSIcpN, double Nb);

        double AnchorSingleProjectecConcreteFailureArea(double hef);

        double AnchorSingleBasicConcreteBreakoutStrength(double kc, double fc, double hef, bool IsHeadedBolt);

        /// <summary>
        /// Takes the two per-axis factors that the two members below return.
        /// </summary>
        double AnchorFactorForAnchorGroupsEccentricallyLoaded(double PSIecNx, double PSIecNy);

        double AnchorFactorForAnchorGroupsEccentricallyLoadedInX(double epN, double hef);

        double AnchorFactorForAnchorGroupsEccentricallyLoadedInY(double epN, double hef);

        double AnchorFactorEdgeEffects(double camin, double hef);

        /// <summary>
        /// Unlike the breakout and side-blowout design members, both input and result here are
        /// non-nullable.
        /// </summary>
        double AnchorPulloutStrength(double PhiFactor, bool HighSeismicDesignCategory, double Npn);

        double AnchorNominalPulloutStrength(double Np, double PSIcp);

        double AnchorSingleBoltPulloutStrength(bool IsHeadedBolt, double Abgr, double fc, double eh, double da);

        double? AnchorGroupSideBlowoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Nsbg);

        double AnchorGroupNominalBoltSideBlowoutStrength(double s, double ca1, double Nsb);

        double? AnchorSingleSideBlowoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Nsb);

        double AnchorSingleNominalBoltSideBlowoutStrength(double ca1, double ca2, double Abgr, double fc);

        /// <summary>
        /// The HasGroutPad flag is the one input this member has that the tensile form lacks.
        /// </summary>
        double AnchorShearStrength(double PhiFactor, bool HasGroutPad, int n, double Asev, double futa);

        /// <summary>
        /// Builds one shear demand from two components, Vuad and Vuat.
        /// </summary>
        double AnchorShearResultant(double Vuad, double Vuat);

        double AnchorSingleNominalShearConcreteBreakoutStrength(double Avc, double Avco, double PSIedV, double PSIcV, double PSIhV, double Vb);

        double AnchorGroupNominalShearConcreteBreakoutStrength(double AVc, double AVco, double PSIecV, double PSIedV, double PSIcV, double PSIhV, double Vb);

        double AnchorSingleShearProjectecConcreteFailureArea(double ca1);

        double AnchorShearBasicConcreteBreakout(double le, double da, double fc, double ca1);

        double AnchorShearFactorForAnchorGroupsEccentricallyLoaded(double epV, double ca1);

        double AnchorSingleCorrectedEdgeDistance(bool IsCloseToThreeEdges, double ca1, double camax, double ha);

        double AnchorShearFactorForConcreteMember(double ca1, double ha);

        /// <summary>
        /// Takes the factor kcp and a nullable breakout value, so its result is nullable too.
        /// </summary>
        double? AnchorSingleNominalShearConcretePryoutStrength(double kcp, double? Ncb);

        double? AnchorGroupNominalShearConcretePryoutStrength(double kcp, double? Ncpg);

        double? AnchorSingleShearConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcb);

        double? AnchorGroupShearConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcbg);

        double? AnchorSingleShearConcretePryoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcp);

        double? AnchorGroupShearConcretePryoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcpg);

        /// <summary>
        /// Takes a demand and a design strength for tension and for shear, so both checks must be
        /// computed first.
        /// </summary>
        double AnchorTensionShearInteraction(double Nua, double phiNn, double Vua, double phiVn);
    }
}
