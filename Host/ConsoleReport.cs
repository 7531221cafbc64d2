/*
 * Writes the framework's data and design report events to the console, one line each. Begin and
 * TitleBegin print their text and then indent every following line by two more spaces; End and
 * TitleEnd take that indent back. Both report interfaces share mDepth, so their begin and end
 * calls must pair up across both. Numbers are formatted with the invariant culture. Bitmaps are
 * dropped, and data tables and equations show only their name or title.
 */
using System;
using System.Globalization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

namespace ConnectionDesignHost
{
    /// <summary>The data and calculation reports, written to the console as the framework reports them.</summary>
    class ConsoleReport : IDesignReporterCallback, IDataReporterCallback
    {
        /// <summary>
        /// Current nesting level. If ends ever outnumber begins it goes negative, and the next Line
        /// throws ArgumentOutOfRangeException from new string(' ', negative).
        /// </summary>
        int mDepth;

        void Line(string Format, params object[] Args)
        {
            // With mDepth 2 and Format "{0}" on "Bolts", this prints "    Bolts": four spaces,
            // then the text.
            Console.WriteLine(new string(' ', 2 * mDepth) + string.Format(CultureInfo.InvariantCulture, Format, Args));
        }

        public void Begin(EParagraphType Paragraph, string Name) { Line("{0}", Name); mDepth++; }
        public void End() { mDepth--; }
        public void Capacity(ICapacity Capacity)
        {
            // With a capacity of 12.34567, a demand of 6 and a ratio of 0.486 this prints "…:
            // capacity 12.346, demand 6, ratio 0.486". "0.###" drops trailing zeros, while "0.000"
            // keeps three decimals.
            Line("{0}: capacity {1:0.###}, demand {2:0.###}, ratio {3:0.000}", Capacity.FullName, Capacity.Value, Capacity.Solicitation, Capacity.Ratio);
        }
        // A check's limits are read only where it has them.
        public void DoubleCheck(IDoubleCheck C)
        {
            Check(C.Description, C.Value, C.HasMinValue ? C.MinValue : null, C.HasMaxValue ? C.MaxValue : null, C.Passes);
        }
        public void IntegerCheck(IIntegerCheck C)
        {
            // The integer value and limits widen to double here, so both kinds of check print
            // through the same format.
            Check(C.Description, C.Value, C.HasMinValue ? C.MinValue : null, C.HasMaxValue ? C.MaxValue : null, C.Passes);
        }
        void Check(string Description, double Value, double? Min, double? Max, bool Passes)
        {
            // Each limit is added only when present. Value 3, Min 2, no Max and passing prints
            // "Description: 3, min 2, passes".
            Line("{0}: {1:0.###}{2}{3}, {4}", Description, Value, Min == null ? "" : string.Format(CultureInfo.InvariantCulture, ", min {0:0.###}", Min),
                Max == null ? "" : string.Format(CultureInfo.InvariantCulture, ", max {0:0.###}", Max), Passes ? "passes" : "fails");
        }
        public void IntermediateResult(IIntermediateResult IntermediateResult) { Line("{0} = {1:0.###}", IntermediateResult.Description, IntermediateResult.Value); }
        /// <summary>
        /// Only the table's name is printed; Data is never read.
        /// </summary>
        public void DataTable(string Name, IDataTable Data) { Line("{0}", Name); }
        public void Ratio(string Title, double Ratio) { Line("{0}: {1:0.000}", Title, Ratio); }
        public void Title(string Title, ETitleType TitleType) { Line("{0}", Title); }
        public void Text(string Text) { Line("{0}", Text); }
        /// <summary>
        /// Bitmaps are not written to the console, either through this method or through the
        /// IDataReporterCallback one below.
        /// </summary>
        public void Bitmap(string Bitmaps) { }
        public void Equations(string Title, IDesignLog DesignLog) { Line("{0}", Title); }
        public void DataValue(string Data, string Value) { Line("{0} = {1}", Data, Value); }
        void IDataReporterCallback.Bitmap(string Description, string FileName) { }
        public void Data(string Data) { Line("{0}", Data); }
        /// <summary>
        /// Pairs with TitleEnd just as Begin pairs with End, on the same depth counter.
        /// </summary>
        public void TitleBegin(string Title) { Line("{0}", Title); mDepth++; }
        public void TitleEnd() { mDepth--; }
        public void Value(string Name, string Value) { Line("{0} = {1}", Name, Value); }
        public void DataTableTypified(string Name, IDataTable Data, EDataTableType TableType) { Line("{0}", Name); }
    }
}
