namespace ISConnectionDesign.IS800_07.DesignCode
{
    /// <summary>
    /// Partial safety factors for materials, IS 800:2007 Table 5 (and IS 456 for the concrete and
    /// reinforcement of the base). Only the weld factor depends on where the joint is made.
    /// </summary>
    public class PartialSafetyFactors
    {
        public PartialSafetyFactors(bool fieldFabrication)
        {
            gamma_mw = fieldFabrication ? 1.50 : 1.25;
        }

        /// <summary>Resistance governed by yielding or buckling.</summary>
        public double gamma_m0 { get { return 1.10; } }

        /// <summary>Resistance governed by ultimate stress.</summary>
        public double gamma_m1 { get { return 1.25; } }

        /// <summary>Bolts and welds by the EN 1993-1-8 checks the code borrows (wall crippling).</summary>
        public double gamma_m2 { get { return 1.25; } }

        /// <summary>Joints in hollow sections by the EN 1993-1-8 checks the code borrows.</summary>
        public double gamma_m5 { get { return 1.00; } }

        /// <summary>Bearing type bolts.</summary>
        public double gamma_mb { get { return 1.25; } }

        /// <summary>Welds: 1.25 shop, 1.50 field.</summary>
        public double gamma_mw { get; private set; }

        /// <summary>Friction type bolts with slip resistance designed at ultimate load (Cl. 10.4.3).</summary>
        public double gamma_mf_Ultimate { get { return 1.25; } }

        /// <summary>Friction type bolts with slip resistance designed at service load (Cl. 10.4.3).</summary>
        public double gamma_mf_Service { get { return 1.10; } }

        /// <summary>Concrete (IS 456 Cl. 36.4.2).</summary>
        public double gamma_mConcrete { get { return 1.5; } }

        /// <summary>Anchor and reinforcement steel (IS 456 Cl. 36.4.2).</summary>
        public double gamma_mSteel { get { return 1.15; } }
    }
}
