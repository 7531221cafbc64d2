/*
 * Presents five separate equation-nomenclature tables as one combined source: the constructor
 * hands one adapter per table to the NomenclatureCombiner base, in a fixed array order. Each
 * private nested class implements INomenclature by forwarding Count, DisplayName, Description,
 * IsUsed and ClearUsed, with the same arguments, to one static AISCSpecifications table. Every
 * adapter resolves Reference keys through the same OtherReferences captions. The adapters hold no
 * fields, so the used flags live in the static tables and are shared by every instance that
 * forwards to them.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.LanguageStrings;

namespace AISCConnectionDesign.Design
{
    /// <summary>
    /// Adds no members beyond its constructor; everything it exposes is inherited from the base
    /// class, which works on the adapters built below.
    /// </summary>
    public class EquationNomenclature : ConnectionDesignFramework.Design.NomenclatureCombiner
    {
        /// <summary>
        /// A new set of adapters is created for each combiner instance, but because the adapters
        /// forward to static tables, two EquationNomenclature objects report and clear the same
        /// used state.
        /// </summary>
        public EquationNomenclature()
            : base(new ConnectionDesignFramework.Design.INomenclature[] { 
                new NomenclatureAISC360(), 
                new NomenclatureACI318(), 
                new NomenclatureAISC360Truss(), 
                new NomenclatureHSSMitredKnee(), 
                new NomenclatureBranchLoads() })
        { }

        /// <summary>
        /// Adapter for the AISC360 equation table. Index is passed through unchanged, so the valid
        /// indices and the behavior out of range are whatever that table defines.
        /// </summary>
        private class NomenclatureAISC360 : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count()
            {
                return AISCSpecifications.EquationNomenclatureAISC360.Count();
            }

            public string DisplayName(int Index)
            {
                return AISCSpecifications.EquationNomenclatureAISC360.DisplayName(Index);
            }

            public string Description(int Index)
            {
                return AISCSpecifications.EquationNomenclatureAISC360.Description(Index);
            }

            public bool IsUsed(int Index)
            {
                return AISCSpecifications.EquationNomenclatureAISC360.IsUsed(Index);
            }

            /// <summary>
            /// Clears the flags in the shared static table, not a per-adapter copy, so anything
            /// else reading IsUsed on that table also sees them cleared.
            /// </summary>
            public void ClearUsed()
            {
                AISCSpecifications.EquationNomenclatureAISC360.ClearUsed();
            }

            /// <summary>
            /// Reference does not depend on which equation table this adapter wraps: every adapter
            /// in this file maps a key to the same OtherReferences caption.
            /// </summary>
            public string Reference(string Key)
            {
                return AISCSpecifications.OtherReferences.Caption(Key);
            }
        }

        /// <summary>
        /// Adapter for the ACI318 table, identical in shape to the AISC360 adapter except for the
        /// table it forwards to.
        /// </summary>
        private class NomenclatureACI318 : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count()
            {
                return AISCSpecifications.EquationNomenclatureACI318.Count();
            }

            public string DisplayName(int Index)
            {
                return AISCSpecifications.EquationNomenclatureACI318.DisplayName(Index);
            }

            public string Description(int Index)
            {
                return AISCSpecifications.EquationNomenclatureACI318.Description(Index);
            }

            public bool IsUsed(int Index)
            {
                return AISCSpecifications.EquationNomenclatureACI318.IsUsed(Index);
            }

            public void ClearUsed()
            {
                AISCSpecifications.EquationNomenclatureACI318.ClearUsed();
            }

            public string Reference(string Key)
            {
                return AISCSpecifications.OtherReferences.Caption(Key);
            }
        }

        /// <summary>
        /// Adapter for the AISC360Truss table, using the same pass-through pattern as the others.
        /// </summary>
        private class NomenclatureAISC360Truss : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count()
            {
                return AISCSpecifications.EquationNomenclatureAISC360Truss.Count();
            }

            public string DisplayName(int Index)
            {
                return AISCSpecifications.EquationNomenclatureAISC360Truss.DisplayName(Index);
            }

            public string Description(int Index)
            {
                return AISCSpecifications.EquationNomenclatureAISC360Truss.Description(Index);
            }

            public bool IsUsed(int Index)
            {
                return AISCSpecifications.EquationNomenclatureAISC360Truss.IsUsed(Index);
            }

            public void ClearUsed()
            {
                AISCSpecifications.EquationNomenclatureAISC360Truss.ClearUsed();
            }

            public string Reference(string Key)
            {
                return AISCSpecifications.OtherReferences.Caption(Key);
            }
        }

        /// <summary>
        /// Adapter for the HSSMitredKnee table, using the same pass-through pattern.
        /// </summary>
        private class NomenclatureHSSMitredKnee : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count()
            {
                return AISCSpecifications.EquationNomenclatureHSSMitredKnee.Count();
            }

            public string DisplayName(int Index)
            {
                return AISCSpecifications.EquationNomenclatureHSSMitredKnee.DisplayName(Index);
            }

            public string Description(int Index)
            {
                return AISCSpecifications.EquationNomenclatureHSSMitredKnee.Description(Index);
            }

            public bool IsUsed(int Index)
            {
                return AISCSpecifications.EquationNomenclatureHSSMitredKnee.IsUsed(Index);
            }

            public void ClearUsed()
            {
                AISCSpecifications.EquationNomenclatureHSSMitredKnee.ClearUsed();
            }

            public string Reference(string Key)
            {
                return AISCSpecifications.OtherReferences.Caption(Key);
            }
        }
        /// <summary>
        /// Adapter for the BranchLoads table, the last one in the array passed to the base.
        /// </summary>
        private class NomenclatureBranchLoads : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count()
            {
                return AISCSpecifications.EquationNomenclatureBranchLoads.Count();
            }

            public string DisplayName(int Index)
            {
                return AISCSpecifications.EquationNomenclatureBranchLoads.DisplayName(Index);
            }

            public string Description(int Index)
            {
                return AISCSpecifications.EquationNomenclatureBranchLoads.Description(Index);
            }

            public bool IsUsed(int Index)
            {
                return AISCSpecifications.EquationNomenclatureBranchLoads.IsUsed(Index);
            }

            public void ClearUsed()
            {
                AISCSpecifications.EquationNomenclatureBranchLoads.ClearUsed();
            }

            public string Reference(string Key)
            {
                return AISCSpecifications.OtherReferences.Caption(Key);
            }
        }
    }
}
