namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Clause references that the ACI 318-08 equations write beside their log lines; the text is
    /// the one the equations beside them write as a literal for the same clause.
    /// </summary>
    internal static class Reference
    {
        public const string DG1_p43 = "DG1 p. 43";
        public const string Sec_D5_2_9_and_D6_2_9 = "Sec. D.5.2.9, D.6.2.9";
    }
}
