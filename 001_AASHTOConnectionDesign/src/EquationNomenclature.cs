namespace AASHTOConnectionDesign
{
    /// <summary>
    /// Glossary the AASHTO splice reports close with. The AASHTO equations write their symbols
    /// inline (Nomenclature gives the display names only, with no descriptions or use flags), so
    /// the framework's combiner is given no symbol source and the glossary section stays empty.
    /// </summary>
    public class EquationNomenclature : ConnectionDesignFramework.Design.NomenclatureCombiner
    {
        public EquationNomenclature() : base(new ConnectionDesignFramework.Design.INomenclature[0]) { }
    }
}
