/*
 * Makes the static Nomenclature tables available through the framework's nomenclature-combining
 * base class by wrapping them in a private adapter. Every member forwards to Nomenclature except
 * Reference, which looks up captions in OtherReferences.
 */
using ISConnectionDesign.IS800_07;

namespace ISConnectionDesign
{
    public class EquationNomenclature : ConnectionDesignFramework.Design.NomenclatureCombiner
    {
        /// <summary>
        /// The base receives a one-element array, so this adapter is the only nomenclature source
        /// this constructor supplies.
        /// </summary>
        public EquationNomenclature() : base(new ConnectionDesignFramework.Design.INomenclature[]{ new EqNomenclature()} ) {}

        private class EqNomenclature : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count()
            { return Nomenclature.Count(); }

            public string DisplayName(int Index)
            { return Nomenclature.DisplayName(Index); }

            public string Description(int Index)
            { return Nomenclature.Description(Index); }

            public bool IsUsed(int Index)
            { return Nomenclature.IsUsed(Index); }

            public void ClearUsed()
            { Nomenclature.ClearUsed(); }

            public string Reference(string Key)
            { return global::ISConnectionDesign.Design.OtherReferences.Caption(Key); }
        }
    }
}
