/*
 * Sink that COM clients can implement to receive a design report. Paragraphs are bracketed by
 * Begin and End, and inside them come capacities, checks, intermediate results, ratios, titles,
 * text, bitmaps, equations from a design log, data values and tables. Three enums tag paragraphs,
 * titles and table types, and their implicit numeric values are what crosses to COM.
 */
using ConnectionDesignFramework.Design;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("C18996C2-93E7-4C37-B176-34539C1795DE")]
    public interface IDesignReporterCallback
    {
        /// <summary>
        /// Begin and End work as a bracket pair, so every paragraph opened here should be closed by
        /// End.
        /// </summary>
        [DispId(1)]
        void Begin(EParagraphType Paragraph, string Name);

        [DispId(2)]
        void End();

        [DispId(3)]
        void Capacity(ICapacity Capacity);

        [DispId(4)]
        void DoubleCheck(IDoubleCheck DoubleCheck);

        [DispId(5)]
        void IntegerCheck(IIntegerCheck IntegerCheck);

        [DispId(6)]
        void IntermediateResult(IIntermediateResult IntermediateResult);

        [DispId(7)]
        void DataTable(string Name, IDataTable Data);

        [DispId(8)]
        void Ratio(string Title, Double Ratio);

        [DispId(9)]
        void Title(string Title, ETitleType TitleType);

        [DispId(10)]
        void Text(string Text);

        /// <summary>
        /// Takes a single string named Bitmaps, unlike the data callback's Bitmap, which takes a
        /// description and a file name.
        /// </summary>
        [DispId(11)]
        void Bitmap(string Bitmaps);

        [DispId(12)]
        void Equations(string Title, IDesignLog DesignLog);
        
        [DispId(13)]
        void DataValue(string Data, string Value);

        /// <summary>
        /// Takes the same arguments as DataTable plus an EDataTableType tag.
        /// </summary>
        [DispId(14)]
        void DataTableTypified(string Name, IDataTable Data, EDataTableType TableType);
    }

    /// <summary>
    /// The values run from Main 0 to Chapter 16; for example, eHeading5 is 6 and CALCULATION is 15.
    /// </summary>
    [ComVisible(true)]
    [Guid("80468C36-BA20-42A9-8A34-BC304B16E6E9")]
    public enum EParagraphType
    {
        Main,
        Text,
        GeometryCheck,
        DesignCapacity,
        Warning,
        Equation,
        eHeading5,
        SUBCONTENT,
        SubSection,
        GeometricalConditions,
        TabularIndented,
        Level2,
        Level3,
        h3,
        h4,
        CALCULATION,
        Chapter
    }

    /// <summary>
    /// The values run from MainTitle 0 to ItemSubHeading 20; for example, AISC360Chapter is 15 and
    /// AISC360Section is 16.
    /// </summary>
    [ComVisible(true)]
    [Guid("F0FF0BDF-BD69-492F-99E9-CD70274225AA")]
    public enum ETitleType
    {
        MainTitle,
        Title,
        SubTitle,
        ConnectionElement,
        Ititle2,
        Ititle3,
        Normal,
        Section,
        SubSubheading,
        Joint,
        Design,
        Partition,
        SubPartition,
        Part,
        Category,
        AISC360Chapter,
        AISC360Section,
        General,
        New,
        ItemHeading,
        ItemSubHeading
    }

    /// <summary>
    /// PermissiveValues is the only member, with value 0.
    /// </summary>
    [ComVisible(true)]
    [Guid("CDC97EC7-A28F-4B5B-B394-67260EB40147")]
    public enum EDataTableType
    {

        PermissiveValues,
    }
}
