/*
 * Turns classification results from several load cases into report tables grouped by connection
 * type. Report walks each load case name and its connection results, copies every branch result
 * into a row tagged with that name, and sorts the rows into Y, K and X lists. Each non-empty list
 * is then written through the ConnectionDesigner as a subtitle followed by a BranchesDataTable.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using System.Collections.Generic;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public class ClassificationReport
    {
        readonly ConnectionDesigner m_designer;

        public ClassificationReport(ConnectionDesigner designer)
        {
            m_designer = designer;
        }

        /// <summary>
        /// Each tuple pairs a load case name (Item1) with the connection results computed for it;
        /// within each type list, rows keep this input order.
        /// </summary>
        public void Report(List<System.Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            List<BranchDataTableInfo> YResults = new List<BranchDataTableInfo>();
            List<BranchDataTableInfo> KResults = new List<BranchDataTableInfo>();
            List<BranchDataTableInfo> XResults = new List<BranchDataTableInfo>();

            foreach (var item in connectionResultList)
            {
                foreach (var connectionResult in item.Item2)
                {
                    if (connectionResult.BracesResults.Length != 0)
                    {
                        foreach (var branchResult in connectionResult.BracesResults)
                        {
                            BranchDataTableInfo B = new BranchDataTableInfo();
                            B.Branch = branchResult.BranchNumber.ToString();
                            B.Load = item.Item1;
                            B.Axial = branchResult.Axial;
                            B.Percentage = branchResult.Percentage;

                            // A connection type other than Y, K or X throws ArgumentException,
                            // which stops the whole report before any table is written.
                            switch (connectionResult.ConnectionType)
                            {
                                case ConnectionType.Y:
                                    YResults.Add(B);
                                    break;
                                case ConnectionType.K:
                                    KResults.Add(B);
                                    break;
                                case ConnectionType.X:
                                    XResults.Add(B);
                                    break;
                                default:
                                    throw new System.ArgumentException();
                            }
                        }
                    }
                }
            }
            // Tables come out in the order Y, K, X, whatever order the input had.
            ReportDataTable(LanguageReport.YConnectionClassification, YResults);
            ReportDataTable(LanguageReport.KConnectionClassification, KResults);
            ReportDataTable(LanguageReport.XConnectionClassification, XResults);
        }

        private void ReportDataTable(string Title, List<BranchDataTableInfo> Results)
        {
            // An empty list writes neither a title nor a table, so a connection type with no
            // branches leaves nothing in the report.
            if (Results.Count == 0)
                return;
            m_designer.ReportTitle(Title, ETitleType.SubTitle);
            m_designer.ReportDataTable(string.Empty, GetConnectionClassificationDatatable(Results));
        }

        IDataTable GetConnectionClassificationDatatable(List<BranchDataTableInfo> Results)
        {
            // Title order must match the column order in BranchesDataTable: branch, load, axial,
            // percentage.
            string[] titles = { LanguageReport.Branch, LanguageReport.Load, LanguageReport.Axial, LanguageReport.Percentage };
            List<string> branches = new List<string>();
            List<string> loads = new List<string>();
            List<Quantity> axials = new List<Quantity>();
            List<double> percentage = new List<double>();
            foreach (var row in Results)
            {
                branches.Add(row.Branch);
                loads.Add(row.Load);
                // Axial is kept as a plain double and only here turned into a Quantity, through
                // FromDataType with DataType.ForceHK.
                axials.Add(row.Axial.FromDataType(DataType.ForceHK));
                percentage.Add(row.Percentage);
            }
            return new BranchesDataTable(titles, branches.ToArray(), loads.ToArray(), axials.ToArray(), percentage.ToArray());

        }
    }

    /// <summary>
    /// Mutable row holder used only while the tables are built, one instance per branch result per
    /// load case.
    /// </summary>
    internal struct BranchDataTableInfo
    {
        public string Branch { get; set; }
        public string Load { get; set; }
        public double Axial { get; set; }
        public double Percentage { get; set; }
    }
}
