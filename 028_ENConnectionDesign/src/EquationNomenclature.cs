/*
 * Bundles four groups of equation symbols (general, BEP, base plate and fasteners) into one
 * nomenclature by passing one adapter per group to NomenclatureCombiner. Each adapter implements
 * INomenclature by forwarding count, display name, description and used-flag calls to its own
 * Nomenclature* source. Reference lookups from all four go to OtherReferences.Caption. The
 * adapters keep no fields, so all state lives behind the members they call.
 */
using System;
using System.Linq;

namespace ENConnectionDesign
{
  public class EquationNomenclature : ConnectionDesignFramework.Design.NomenclatureCombiner
  {
    /// <summary>
    /// The four adapters are handed to the base in this order (general, BEP, base plate,
    /// fasteners); each new EquationNomenclature builds fresh adapter objects, but they carry no
    /// data of their own.
    /// </summary>
    public EquationNomenclature() : base(new ConnectionDesignFramework.Design.INomenclature[] { new EqNomenclature(), new EqNomenclatureBEP(), new EqNomenclatureBasePlate(), new EqNomenclatureFasteners() }) { }


    /// <summary>
    /// Adapter for the general symbol group: Index is passed through unchanged, so its valid range
    /// is whatever Nomenclature accepts, from 0 up to Count().
    /// </summary>
    class EqNomenclature : ConnectionDesignFramework.Design.INomenclature
    {
      #region INomenclature Members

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

      /// <summary>
      /// Resets the used flags kept by Nomenclature, not anything held in this adapter, so the
      /// reset is seen by any other code reading Nomenclature.IsUsed.
      /// </summary>
      public void ClearUsed()
      {
        Nomenclature.ClearUsed();
      }

      /// <summary>
      /// Key is not matched against this group's symbols; every adapter here sends it to
      /// OtherReferences.Caption, so all four return the same caption for the same key.
      /// </summary>
      public string Reference(string Key)
      {
        return OtherReferences.Caption(Key);
      }

      #endregion


    }

    /// <summary>
    /// Same forwarding pattern as EqNomenclature, but backed by NomenclatureBEP.
    /// </summary>
    class EqNomenclatureBEP : ConnectionDesignFramework.Design.INomenclature
    {
      #region INomenclature Members

      public int Count()
      {
        return NomenclatureBEP.Count();
      }

      public string DisplayName(int Index)
      {
        return NomenclatureBEP.DisplayName(Index);
      }

      public string Description(int Index)
      {
        return NomenclatureBEP.Description(Index);
      }

      public bool IsUsed(int Index)
      {
        return NomenclatureBEP.IsUsed(Index);
      }

      public void ClearUsed()
      {
        NomenclatureBEP.ClearUsed();
      }

      public string Reference(string Key)
      {
        return OtherReferences.Caption(Key);
      }

      #endregion


    }

    /// <summary>
    /// Same forwarding pattern, backed by NomenclatureBasePlate.
    /// </summary>
    class EqNomenclatureBasePlate : ConnectionDesignFramework.Design.INomenclature
    {
      #region INomenclature Members

      public int Count()
      {
        return NomenclatureBasePlate.Count();
      }

      public string DisplayName(int Index)
      {
        return NomenclatureBasePlate.DisplayName(Index);
      }

      public string Description(int Index)
      {
        return NomenclatureBasePlate.Description(Index);
      }

      public bool IsUsed(int Index)
      {
        return NomenclatureBasePlate.IsUsed(Index);
      }

      public void ClearUsed()
      {
        NomenclatureBasePlate.ClearUsed();
      }

      public string Reference(string Key)
      {
        return OtherReferences.Caption(Key);
      }
      #endregion


    }

    /// <summary>
    /// Same forwarding pattern, backed by NomenclatureFasteners.
    /// </summary>
    class EqNomenclatureFasteners : ConnectionDesignFramework.Design.INomenclature
    {
      #region INomenclature Members

      public int Count()
      {
        return NomenclatureFasteners.Count();
      }

      public string DisplayName(int Index)
      {
        return NomenclatureFasteners.DisplayName(Index);
      }

      public string Description(int Index)
      {
        return NomenclatureFasteners.Description(Index);
      }

      public bool IsUsed(int Index)
      {
        return NomenclatureFasteners.IsUsed(Index);
      }

      public void ClearUsed()
      {
        NomenclatureFasteners.ClearUsed();
      }

      public string Reference(string Key)
      {
        return OtherReferences.Caption(Key);
      }



      #endregion
    }
  }
}
