using System;
using System.Collections.Generic;
using System.Linq;

namespace NZSConnectionDesign.Design
{
    /// <summary>
    /// Builds the combined glossary from twelve adapters, handed to the base constructor in the
    /// order listed. A further table reaches the base class only if its adapter is added to that
    /// array.
    /// </summary>
    public class EquationNomenclature : ConnectionDesignFramework.Design.NomenclatureCombiner
    {
        /// <summary>
        /// The adapters hold no fields and call only static members, so every EquationNomenclature
        /// instance works over the same underlying tables. Creating a new instance therefore gives
        /// no separate copy of the glossary or of its used flags.
        /// </summary>
        public EquationNomenclature():
            base( new ConnectionDesignFramework.Design.INomenclature[]
            {
                new NomenclatureNZS3404(),
                new NomenclatureNZS3404Bolts(),
                new NomenclatureNZS3404Welds(),
                new NomenclatureNZS3404BEP(),
                new NomenclatureNZS3404Stiffeners(),
                new NomenclatureNZS3404SeatedConnectors(),
                new NomenclatureNZS3404BasePlate(),
                new NomenclatureNZS3404CleatAngle(),
                new NomenclatureNZS3404FlangePlateSplice(),
                new NomenclatureNZS3404Anchors(),
                new NomenclatureNZS3404BracingLoads(),
                new NomenclatureNZS3404Tubular(),
            }
            ) {}
        /// <summary>
        /// Adapter over NomenclatureMembers. It is the one adapter whose Reference looks keys up in
        /// OtherReferences, so reference captions come through it alone.
        /// </summary>
        private class NomenclatureNZS3404 : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureMembers.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureMembers.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureMembers.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureMembers.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureMembers.ClearUsed();
            /// <summary>
            /// An unknown key yields the missing-reference notice rather than an empty string,
            /// because Caption substitutes that notice.
            /// </summary>
            public string Reference(string key) => OtherReferences.Caption(key);
        }
        /// <summary>
        /// Same forwarding pattern for the bolt table. Reference returns string.Empty here, as it
        /// does in every adapter except the one over NomenclatureMembers.
        /// </summary>
        private class NomenclatureNZS3404Bolts : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureBolts.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureBolts.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureBolts.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureBolts.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureBolts.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404Welds : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureWelds.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureWelds.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureWelds.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureWelds.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureWelds.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404BEP : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureBEP.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureBEP.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureBEP.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureBEP.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureBEP.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404Stiffeners : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureStiffeners.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureStiffeners.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureStiffeners.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureStiffeners.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureStiffeners.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404SeatedConnectors : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureSeatedConnectors.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureSeatedConnectors.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureSeatedConnectors.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureSeatedConnectors.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureSeatedConnectors.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404BasePlate : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureBasePlate.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureBasePlate.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureBasePlate.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureBasePlate.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureBasePlate.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404CleatAngle : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureCleatAngle.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureCleatAngle.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureCleatAngle.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureCleatAngle.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureCleatAngle.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404FlangePlateSplice : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureFlangePlateSplices.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureFlangePlateSplices.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureFlangePlateSplices.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureFlangePlateSplices.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureFlangePlateSplices.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404Anchors : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureAnchor.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureAnchor.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureAnchor.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureAnchor.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureAnchor.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        private class NomenclatureNZS3404BracingLoads : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureBracingLoads.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureBracingLoads.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureBracingLoads.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureBracingLoads.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureBracingLoads.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        /// <summary>
        /// Follows the same forwarding pattern over NomenclatureHSSMitredKnee, with an empty
        /// Reference.
        /// </summary>
        private class NomenclatureNZS3404HSSMitredKnee : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureHSSMitredKnee.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureHSSMitredKnee.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureHSSMitredKnee.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureHSSMitredKnee.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureHSSMitredKnee.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
        /// <summary>
        /// Last adapter in the constructor's array. It forwards to NomenclatureTubular and has no
        /// reference lookup.
        /// </summary>
        private class NomenclatureNZS3404Tubular : ConnectionDesignFramework.Design.INomenclature
        {
            public int Count() => NZSConnectionDesign.NomenclatureTubular.Count();
            public string DisplayName(int index) => NZSConnectionDesign.NomenclatureTubular.DisplayName(index);
            public string Description(int index) => NZSConnectionDesign.NomenclatureTubular.Description(index);
            public bool IsUsed(int index) => NZSConnectionDesign.NomenclatureTubular.IsUsed(index);
            public void ClearUsed() => NZSConnectionDesign.NomenclatureTubular.ClearUsed();
            public string Reference(string key) => string.Empty;
        }
    }
    /// <summary>
    /// Resolves citation keys to full reference text. Keys must match exactly under the
    /// dictionary's default ordinal, case-sensitive comparison, so "[ec3-1]" does not find
    /// "[EC3-1]".
    /// </summary>
    public static class OtherReferences
    {
        /// <summary>
        /// Example: Caption("[EC3-1]") returns the Eurocode 3 citation, while Caption("[2]")
        /// returns "Reference is missing (NZS)" because no "[2]" entry exists. A null key makes
        /// TryGetValue throw ArgumentNullException rather than return the notice.
        /// </summary>
        public static string Caption( string ReferenceKey)
        {
            if (!m_references.TryGetValue(ReferenceKey, out string ret))
                ret = "Reference is missing (NZS)";
            return ret;
        }
        /// <summary>
        /// The static initializer builds this once, before Caption first runs, even though it is
        /// declared below the method. The collection initializer calls Add, so a duplicate key
        /// would throw during type initialization and leave the whole class unusable. New citations
        /// are added here as key/text pairs.
        /// </summary>
        static readonly Dictionary<string, string> m_references = new Dictionary<string, string>
        {
            {"[1]", ("American Institute of Steel Construction (2014), Steel Construction Manual, Fourteenth Edition")},
            {"[EC3-1]", ("EN 1993-1-1 (2005) Eurocode 3. Code for design of steel structures: General rules and rules for buildings.")},
            {"[3]", ("Packer, J. et al, 2009, \"Design guide for rectangular hollow section (RHS) joints under predominantly static loading\", 2nd. edition, CIDECT")}
        };
    }
    internal static class DesignExtensions // Class that provides extensions to other classes that perform checks on NZS
    {
        public static double GetBfBot(this ConnectionDesignFramework.Database.Section section)
        {
            switch( section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I: return section.bfBot;
                case ConnectionDesignFramework.Database.SectionShapes.H: return section.bf;
                // Throwing stops the calculation instead of returning a dimension for a shape this
                // switch does not map.
                default: throw new System.ArgumentException();
            }
        }
        public static double GetKBot(this ConnectionDesignFramework.Database.Section section)
        {
            switch (section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I: return section.kBot;
                case ConnectionDesignFramework.Database.SectionShapes.H: return section.k;
                default: throw new System.ArgumentException();
            }
        }
        public static double GetTfBot(this ConnectionDesignFramework.Database.Section section)
        {
            switch (section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I: return section.tfBot;
                case ConnectionDesignFramework.Database.SectionShapes.H: return section.tf;
                default: throw new System.ArgumentException();
            }
        }
        /// <summary>
        /// Copies x and y and discards z. For example, the point (1, 2, 3) becomes (1, 2), so any
        /// out-of-plane offset is lost in the result.
        /// </summary>
        public static Bentley.GeometryNET.DPoint2d ToDPoint2d(this MathExtensions.XYZ.xyz p)
        {
            return Bentley.GeometryNET.DPoint2d.FromXY(p.x, p.y);
        }
    }
}
