/*
 * Builds one nomenclature source from two adapters and hands them to the base combiner: the
 * truss-specific AISC 360 equation symbols, then the general AISC 360 symbols. Each adapter
 * forwards count, display-name, description and used-flag calls to a static table class, so that
 * data and its used flags live in those tables rather than in any instance.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using AISCSpecifications;

namespace AISCTrussConnectionDesign.Design
{
    public class EquationNomenclature
        : NomenclatureCombiner
    {
        /// <summary>
        /// The array order sets the order in which the combiner receives the sources: truss symbols
        /// ahead of the general ones.
        /// </summary>
        public EquationNomenclature()
            : base
            (
                new INomenclature[]
                {
                    new NomenclatureAISCTruss(),
                    new NomenclatureAISC(),
                }
            )
        {
        }

        class NomenclatureAISCTruss
            : INomenclature
        {
            public int Count()
            {
                return EquationNomenclatureAISC360Truss.Count();
            }
            public string DisplayName(int Index)
            {
                return EquationNomenclatureAISC360Truss.DisplayName(Index);
            }
            public string Description(int Index)
            {
                return EquationNomenclatureAISC360Truss.Description(Index);
            }
            public bool IsUsed(int Index)
            {
                return EquationNomenclatureAISC360Truss.IsUsed(Index);
            }
            public void ClearUsed()
            {
                 // The used flags sit in the static truss table, so this reset reaches every
                 // EquationNomenclature instance.
                 EquationNomenclatureAISC360Truss.ClearUsed();
            }
            public string Reference(string Key)
            {
                // Both adapters give the same answer here, because the key goes to the shared
                // OtherReferences lookup and not to either equation table.
                return OtherReferences.Caption(Key);
            }
        }

        class NomenclatureAISC
            : INomenclature
        {
            public int Count()
            {
                return EquationNomenclatureAISC360.Count();
            }
            public string DisplayName(int Index)
            {
                return EquationNomenclatureAISC360.DisplayName(Index);
            }
            public string Description(int Index)
            {
                return EquationNomenclatureAISC360.Description(Index);
            }
            public bool IsUsed(int Index)
            {
                return EquationNomenclatureAISC360.IsUsed(Index);
            }
            public void ClearUsed()
            {
                EquationNomenclatureAISC360.ClearUsed();
            }
            public string Reference(string Key)
            {
                return OtherReferences.Caption(Key);
            }
        }
    } // class EquationNomenclature
} // namespace AISCTrussConnectionDesign.Design
