/*
 * Builds one combined symbol catalogue for the CSA connection design by wrapping fourteen static
 * nomenclature tables in small INomenclature adapters and handing them to NomenclatureCombiner.
 * Each adapter forwards Count, DisplayName, Description, IsUsed and ClearUsed to one static table
 * unchanged, and answers Reference from the shared OtherReferences captions. Because the tables
 * are static, their used state is shared by every EquationNomenclature instance and by any other
 * code that calls the tables directly, so ClearUsed through any adapter affects all of them.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using CSAConnectionDesign.CSAS16_2014.Equations;


namespace CSAConnectionDesign.Design
{
    public class EquationNomenclature : NomenclatureCombiner
    {
        /// <summary>
        /// The adapters are created once per instance and passed as an array in the order listed.
        /// An adapter added here must implement the same members as the adapters below.
        /// </summary>
        public EquationNomenclature() : base(new INomenclature[] {
                             new NomenclatureCSA16_AISC(),
                             new NomenclatureCSA16Bolts(),
                             new NomenclatureCSA16Anchors(),
                             new NomenclatureCSA16BasePlate(),
                             new NomenclatureCSA16Beam(),
                             new NomenclatureCSA16ColumnPanel(),
                             new NomenclatureCSA16FlangeCoverPlate(),
                             new NomenclatureCSA16Plates(),
                             new NomenclatureCSA16Seismic(),
                             new NomenclatureCSA16Stiffeners(),
                             new NomenclatureCSA16Welds(),
                             new NomenclatureCSA16BEP(),
                             new NomenclatureCSA16BracingLoads(),
                             new NomenclatureCSA16Bracing()
                })
        {

        }

        /// <summary>
        /// Adapter over EquationNomenclatureAISC360, the same table from which the shear plate and
        /// prying equations take their display names.
        /// </summary>
        private class NomenclatureCSA16_AISC : INomenclature
        {
            public int Count()
            {
                // Count is the table's own size; the index-based members below pass their index
                // through without range checks.
                return EquationNomenclatureAISC360.Count();
            }

            public string DisplayName(int index)
            {
                // Returns the symbol text unchanged, the same string the equation templates insert
                // at their symbol placeholders.
                return EquationNomenclatureAISC360.DisplayName(index);
            }

            public string Description(int index)
            {
                return EquationNomenclatureAISC360.Description(index);
            }

            public bool IsUsed(int index)
            {
                return EquationNomenclatureAISC360.IsUsed(index);
            }

            /// <summary>
            /// Resets the table's static used state, not state held by this adapter, which has no
            /// fields.
            /// </summary>
            public void ClearUsed()
            {
                EquationNomenclatureAISC360.ClearUsed();
            }

            /// <summary>
            /// The key is not tied to this table: every adapter resolves references through
            /// OtherReferences.Caption, so the same key yields the same caption from any of them.
            /// </summary>
            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclatureBolts; it makes the static table usable where an INomenclature
        /// instance is required, and it keeps no state of its own.
        /// </summary>
        private class NomenclatureCSA16Bolts : INomenclature
        {
            public int Count()
            {
                return NomenclatureBolts.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureBolts.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureBolts.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureBolts.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureBolts.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclatureAnchors, forwarding each call with its arguments unchanged.
        /// </summary>
        private class NomenclatureCSA16Anchors : INomenclature
        {
            public int Count()
            {
                return NomenclatureAnchors.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureAnchors.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureAnchors.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureAnchors.IsUsed(index);
            }

            public void ClearUsed()
            {
                // Clearing here resets the anchor table itself, so any later IsUsed through any
                // EquationNomenclature reads the table's reset state.
                NomenclatureAnchors.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclatureBasePlate. Indices belong to this table, so an index here names
        /// a different symbol than the same number in another adapter.
        /// </summary>
        private class NomenclatureCSA16BasePlate : INomenclature
        {
            public int Count()
            {
                return NomenclatureBasePlate.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureBasePlate.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureBasePlate.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureBasePlate.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureBasePlate.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclatureBeam; Description and DisplayName return whatever text the
        /// table holds for the index.
        /// </summary>
        private class NomenclatureCSA16Beam : INomenclature
        {
            public int Count()
            {
                return NomenclatureBeam.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureBeam.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureBeam.Description(index);
            }

            public bool IsUsed(int index)
            {
                // Reflects whatever NomenclatureBeam holds for the index, whichever adapter
                // instance asks.
                return NomenclatureBeam.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureBeam.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclatureColumnPanel, one of the fourteen entries handed to the
        /// combiner.
        /// </summary>
        private class NomenclatureCSA16ColumnPanel : INomenclature
        {
            public int Count()
            {
                return NomenclatureColumnPanel.Count();
            }

            public string DisplayName(int index)
            {
                // The index is forwarded as is; an out-of-range index produces whatever
                // NomenclatureColumnPanel does with it.
                return NomenclatureColumnPanel.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureColumnPanel.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureColumnPanel.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureColumnPanel.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclatureFlangeCoverPlate; Count asks the table each time rather than
        /// storing a size.
        /// </summary>
        private class NomenclatureCSA16FlangeCoverPlate : INomenclature
        {
            public int Count()
            {
                return NomenclatureFlangeCoverPlate.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureFlangeCoverPlate.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureFlangeCoverPlate.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureFlangeCoverPlate.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureFlangeCoverPlate.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclaturePlates, with every member a direct pass-through.
        /// </summary>
        private class NomenclatureCSA16Plates : INomenclature
        {
            public int Count()
            {
                return NomenclaturePlates.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclaturePlates.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclaturePlates.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclaturePlates.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclaturePlates.ClearUsed();
            }

            /// <summary>
            /// Plate references come from the shared OtherReferences captions, not from
            /// NomenclaturePlates.
            /// </summary>
            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclatureSeismic. Nothing is cached, so changes to the table show
        /// through immediately.
        /// </summary>
        private class NomenclatureCSA16Seismic : INomenclature
        {
            public int Count()
            {
                return NomenclatureSeismic.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureSeismic.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureSeismic.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureSeismic.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureSeismic.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }

        /// <summary>
        /// Adapter over NomenclatureStiffeners.
        /// </summary>
        private class NomenclatureCSA16Stiffeners : INomenclature
        {
            public int Count()
            {
                return NomenclatureStiffeners.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureStiffeners.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureStiffeners.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureStiffeners.IsUsed(index);
            }

            /// <summary>
            /// This is a static reset, shared by all instances of this adapter.
            /// </summary>
            public void ClearUsed()
            {
                NomenclatureStiffeners.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }
        /// <summary>
        /// Adapter over NomenclatureWelds; like its neighbours, it adds no logic beyond delegation.
        /// </summary>
        private class NomenclatureCSA16Welds : INomenclature
        {
            public int Count()
            {
                return NomenclatureWelds.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureWelds.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureWelds.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureWelds.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureWelds.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }
        /// <summary>
        /// Adapter over NomenclatureBEP, passing calls through unchanged like the rest.
        /// </summary>
        private class NomenclatureCSA16BEP : INomenclature
        {
            public int Count()
            {
                // Returns the size of the BEP table unaltered.
                return NomenclatureBEP.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureBEP.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureBEP.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureBEP.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureBEP.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }
        /// <summary>
        /// Adapter over NomenclatureBracingLoads, the table whose display names the beam connector
        /// equations print, so those symbols are part of this combined catalogue.
        /// </summary>
        private class NomenclatureCSA16BracingLoads : INomenclature
        {
            public int Count()
            {
                return NomenclatureBracingLoads.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureBracingLoads.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureBracingLoads.Description(index);
            }

            public bool IsUsed(int index)
            {
                // Uses the same index space as the DisplayName calls in the beam connector
                // equations, so an index they print is the one queried here.
                return NomenclatureBracingLoads.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureBracingLoads.ClearUsed();
            }

            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }
        /// <summary>
        /// Adapter over NomenclatureBracing, the last entry in the list given to the base
        /// constructor.
        /// </summary>
        private class NomenclatureCSA16Bracing : INomenclature
        {
            public int Count()
            {
                return NomenclatureBracing.Count();
            }

            public string DisplayName(int index)
            {
                return NomenclatureBracing.DisplayName(index);
            }

            public string Description(int index)
            {
                return NomenclatureBracing.Description(index);
            }

            public bool IsUsed(int index)
            {
                return NomenclatureBracing.IsUsed(index);
            }

            public void ClearUsed()
            {
                NomenclatureBracing.ClearUsed();
            }

            /// <summary>
            /// Reference again delegates to OtherReferences.Caption and does not consult the
            /// bracing table.
            /// </summary>
            public string Reference(string key)
            {
                return OtherReferences.Caption(key);
            }
        }
    }
}
