/*
 * Holds chord axial, chord moment and branch axial values for each load case, and exposes the case
 * that a shared loads cursor points at. The array is sized from the cursor's count at
 * construction. Assign fills one slot and also appends the same load to a list. The report data
 * table is built from that list, so it shows only the assigned cases, in the order they were
 * assigned. The single-value accessors read the slot at the cursor's current position, so the
 * cursor must be moved to a case before its values are read.
 */
using System.Collections.Generic;
using System.Linq;


using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System.Linq.Expressions;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Connections;

namespace AISCTrussConnectionDesign.Loads
{
  public class TrussSingleBranchLoadsAISC : ITrussSingleBranchLoadsAISC
  {
    /// <summary>
    /// Immutable record of one load case. Its DataTableColumn attributes set the column order (0 to
    /// 3) and headings when an array of these is shown as a report table. LoadType has no column
    /// attribute.
    /// </summary>
    private struct Load
    {
     
      private readonly double m_chordAxial;
      private readonly double m_chordMoment;
      private readonly double m_branchAxial;
      private readonly string m_description;
      private readonly DesignLoadType m_loadType;

      public Load(string description, double chordAxial, double chordMoment, double branchAxial, DesignLoadType loadType)
      {
        m_description = description;
        m_chordAxial = chordAxial;
        m_chordMoment = chordMoment;
        m_branchAxial = branchAxial;
        m_loadType = loadType;
      }

      [DataTableColumn(0, "REPORT_SER_0000000A", typeof(AISCTrussStrings))]
      public string Description => m_description;

      [DataTableColumn(1, "Ax", General.Core.DataType.DataType_double)]
      [DataTableColumnTopHeading("REPORT_SER_00000015", typeof(AISCTrussStrings))]
      public double BranchAxial => m_branchAxial;

      [DataTableColumn(2, "Pro", General.Core.DataType.DataType_double)]
      [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(AISCTrussStrings))]
      public double ChordAxial => m_chordAxial;

      [DataTableColumn(3, "Mro", General.Core.DataType.DataType_moment)]
      [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(AISCTrussStrings))]
      public double ChordMoment => m_chordMoment;

      public DesignLoadType LoadType => m_loadType;

    }

    private readonly Load[] m_loads;
    private readonly ILoadsCursor m_loadsCursor;
    private List<Load> m_validLoads;

    public TrussSingleBranchLoadsAISC(ILoadsCursor loadsCursor)
    {
      m_loadsCursor = loadsCursor;
      // The size is fixed by the cursor's count at construction. An index outside 0 to Count-1
      // passed to Assign, or a cursor position outside that range, throws
      // IndexOutOfRangeException.
      m_loads = new Load[loadsCursor.Count];

      m_validLoads = new List<Load>();

    }

    public void Assign(int index, string description, double chordAxial, double chordMoment, double branchAxial, DesignLoadType loadType)
    {
      m_loads[index] = new Load(description, chordAxial, chordMoment, branchAxial, loadType);
      // The list receives a copy of the struct. Assigning the same index twice overwrites the
      // array slot but leaves both entries in the report table.
      m_validLoads.Add(m_loads[index]);
    }

    /// <summary>
    /// Reads the slot at the cursor's current position. A slot that was never assigned returns the
    /// struct default: a null description and zero values.
    /// </summary>
    public string Description => m_loads[m_loadsCursor.Current].Description;
    public double ChordAxial() => m_loads[m_loadsCursor.Current].ChordAxial;
    public double ChordMoment() => m_loads[m_loadsCursor.Current].ChordMoment;
    public double BranchAxial() => m_loads[m_loadsCursor.Current].BranchAxial;

    public DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;
  

    /// <summary>
    /// A new table is built on every read, from a snapshot array of the loads assigned so far.
    /// </summary>
    public IDataTable DataTable => new StructArrayDataTable<Load>(m_validLoads.ToArray());
  }
}
