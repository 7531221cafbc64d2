using System;
using System.Globalization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

namespace ConnectionDesignHost
{
    /// <summary>The calculation report, written to the console as the framework reports it.</summary>
    class ConsoleReport : IDesignReporterCallback
    {
        int mDepth;

        void Line(string Format, params object[] Args)
        {
            Console.WriteLine(new string(' ', 2 * mDepth) + string.Format(CultureInfo.InvariantCulture, Format, Args));
        }

        public void Begin(EParagraphType Paragraph, string Name) { Line("{0}", Name); mDepth++; }
        public void End() { mDepth--; }
        public void Capacity(ICapacity Capacity)
        {
            Line("{0}: capacity {1:0.###}, demand {2:0.###}, ratio {3:0.000}", Capacity.FullName, Capacity.Value, Capacity.Solicitation, Capacity.Ratio);
        }
        public void DoubleCheck(IDoubleCheck DoubleCheck) { Line("{0}", DoubleCheck); }
        public void IntegerCheck(IIntegerCheck IntegerCheck) { Line("{0}", IntegerCheck); }
        public void IntermediateResult(IIntermediateResult IntermediateResult) { Line("{0}", IntermediateResult); }
        public void DataTable(string Name, IDataTable Data) { Line("{0}", Name); }
        public void Ratio(string Title, double Ratio) { Line("{0}: {1:0.000}", Title, Ratio); }
        public void Title(string Title, ETitleType TitleType) { Line("{0}", Title); }
        public void Text(string Text) { Line("{0}", Text); }
        public void Bitmap(string Bitmaps) { }
        public void Equations(string Title, IDesignLog DesignLog) { Line("{0}", Title); }
        public void DataValue(string Data, string Value) { Line("{0} = {1}", Data, Value); }
        public void DataTableTypified(string Name, IDataTable Data, EDataTableType TableType) { Line("{0}", Name); }
    }
}
