namespace ASConnectionDesign.Design
{
    /// <summary>
    /// Glossary the AS 4100 design reports close with. The AS equations write their symbols inline
    /// (AS4100_1998.Nomenclature gives the display names only, with no descriptions or use flags), so
    /// the framework's combiner is given no symbol source and the glossary section stays empty.
    /// </summary>
    public class EquationNomenclature : ConnectionDesignFramework.Design.NomenclatureCombiner
    {
        public EquationNomenclature() : base(new ConnectionDesignFramework.Design.INomenclature[0]) { }
    }
}
