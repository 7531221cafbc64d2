namespace JalsaLia.BS5950_00
{
  /// <summary>
  /// The glossary the BS design reports close with: the numbered symbols of Nomenclature, through
  /// the framework's combiner.
  /// </summary>
  public class EquationNomenclature : ConnectionDesignFramework.Design.NomenclatureCombiner
  {
    public EquationNomenclature() : base(new ConnectionDesignFramework.Design.INomenclature[] { new EqNomenclature() }) { }

    /// <summary>
    /// Adapter over the static Nomenclature; the index is its symbol number.
    /// </summary>
    class EqNomenclature : ConnectionDesignFramework.Design.INomenclature
    {
      public int Count()
      {
        return Nomenclature.Count();
      }

      public string DisplayName(int Index)
      {
        return Nomenclature.DisplayName(Index);
      }

      public string Description(int Index)
      {
        return Nomenclature.Description(Index);
      }

      public bool IsUsed(int Index)
      {
        return Nomenclature.IsUsed(Index);
      }

      public void ClearUsed()
      {
        Nomenclature.ClearUsed();
      }

      public string Reference(string Key)
      {
        return Key;
      }
    }
  }
}
