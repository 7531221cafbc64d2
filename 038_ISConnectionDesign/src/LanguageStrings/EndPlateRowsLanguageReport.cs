/*
 * Exposes the static LanguageReport headings through the ILanguageReport interface, so the end
 * plate row reports can ask for them through that interface. Each property reads its
 * LanguageReport value again on every get and keeps no copy.
 */
using SteelFrameConnectionElements.Design.BoltedEndPlate;

namespace ISConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The report headings the steel elements' bolted end plate rows ask for, taken from this part's
    /// LanguageReport.
    /// </summary>
    internal sealed class EndPlateRowsLanguageReport : ILanguageReport
    {
        /// <summary>
        /// The class holds no state, so one shared instance serves every caller.
        /// </summary>
        public static readonly EndPlateRowsLanguageReport Instance = new EndPlateRowsLanguageReport();

        public string EndPlateBending => LanguageReport.EndPlateBending;
        public string BeamWebTension => LanguageReport.BeamWebTension;
        public string ColumnFlangeBending => LanguageReport.ColumnFlangeBending;
        public string ColumnWebTransverseTension => LanguageReport.ColumnWebTransverseTension;
        public string PlasticDistributionLimit => LanguageReport.PlasticDistributionLimit;
        public string CompressionZoneUpperCase => LanguageReport.CompressionZoneUpperCase;
        public string RowAloneTitle => LanguageReport.RowAloneTitle;
        public string TwoRowsTitle => LanguageReport.TwoRowsTitle;
        public string MultipleRowsTitle => LanguageReport.MultipleRowsTitle;
        public string TensionZoneTStubs => LanguageReport.TensionZoneTStubs;
        public string EffectiveResistance => LanguageReport.EffectiveResistance;
        public string ReducedResistance => LanguageReport.ReducedResistance;
    }
}
