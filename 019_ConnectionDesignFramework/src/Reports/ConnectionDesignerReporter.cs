/*
 * Turns design-time report calls into calls on an IDesignReporterCallback while checking how they
 * nest. ReportBegin pushes a paragraph type on a stack and ReportEnd pops it. Capacities, checks
 * and intermediate results are accepted only when the top of the stack is the matching paragraph
 * type; otherwise UnexpectedReportElement is thrown. Notes, warnings and references gathered along
 * the way are written later as their own nested paragraphs, closed in finally blocks so the stack
 * stays balanced when a callback throws. Ratios and warning messages come from the shared results
 * collector.
 */
using System;
using System.Collections.Generic;

using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Reports
{
  using IStringIterator = IEnumerator<string>;

  public class ConnectionDesignerReporter : ConnectionDesigner
  {
    private readonly IDesignResultsCollector mCollector;
    private readonly IDesignReporterCallback mReporter;
    /// <summary>
    /// Last paragraph popped by ReportEnd, used only to name the context when ReportEnd finds
    /// nothing open; before any pop it holds the enum's default value.
    /// </summary>
    private EParagraphType mLastValidParagraph;

    /// <summary>
    /// Ratio of the collector's current critical capacity, or 0.0 when there is none.
    /// </summary>
    private double GetRatio()
    {
      ICapacity critical = mCollector.CriticalCapacity;
      return critical == null ? 0.0 : critical.Ratio;
    }

    /// <summary>
    /// Pending notes; duplicates collapse to one, and HashSet promises no particular order when
    /// ReportNotes enumerates them.
    /// </summary>
    private readonly HashSet<string> m_notes = new HashSet<string>();
    /// <summary>
    /// Open paragraphs, innermost on top; the Peek calls in the checks below need at least one open
    /// paragraph, since Peek on an empty stack throws InvalidOperationException.
    /// </summary>
    private readonly Stack<EParagraphType> mParagraphControl = new Stack<EParagraphType>();
    
    public ConnectionDesignerReporter(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, IDesignReporterCallback reporter) : base(collector, calculator)
    {
      mCollector = collector;
      mReporter = reporter;
    }

    public override void ReportCriticalCapacity(ICapacity CriticalCapacity)
    {
      if (mParagraphControl.Peek() != EParagraphType.DesignCapacity)
        throw new UnexpectedReportElement(mParagraphControl.Peek().ToString());
      
      mReporter.Capacity(CriticalCapacity);
    }
    
    private void ReportDataValue(string Data, string Value)
    {
      mReporter.DataValue(Data, Value);
    }

    public override void AddNote(string note)
    {
      if (!m_notes.Contains(note))
        m_notes.Add(note);
    }
    
    /// <summary>
    /// Writes the pending notes as one text paragraph and then empties the set. With no notes
    /// nothing is written, not even the title. If writing a note throws, the paragraph is still
    /// closed but the notes are kept.
    /// </summary>
    public override void ReportNotes(string Title)
    {
      if (m_notes.Count == 0)
        return;
      
      ReportBegin(EParagraphType.Text, Title);
      
      try
      {
        foreach (string note in m_notes)
          ReportText(note);
      }
      finally
      {
        ReportEnd();
      }
      
      m_notes.Clear();
    }

    #region Report
    public override void ProcessIntegerCheck(IntegerCheck Check)
    {
      if (mParagraphControl.Peek() != EParagraphType.GeometryCheck)
        throw new UnexpectedReportElement(mParagraphControl.Peek().ToString());
      
      mReporter.IntegerCheck(Check);
    }


    public override void ProcessDoubleCheck(DoubleCheck Check)
    {
      if (mParagraphControl.Peek() != EParagraphType.GeometryCheck)
        throw new UnexpectedReportElement(mParagraphControl.Peek().ToString());
      
      mReporter.DoubleCheck(Check);
    }

    public override void ReportIntermediateResult(string description, double value, RDesignLog designLog, General.Core.DataType dataType)
    {
      if (mParagraphControl.Peek() != EParagraphType.DesignCapacity)
        throw new UnexpectedReportElement(mParagraphControl.Peek().ToString());

      IntermediateResult intermediateResult = new IntermediateResult(description, value, dataType, designLog);
      mReporter.IntermediateResult(intermediateResult);
    }


    /// <summary>
    /// A capacity without a value writes nothing and skips the paragraph check entirely.
    /// </summary>
    public override void ReportIntermediateResult(string Description, RGeneralCapacity IntermediateResult,
                                                  General.Core.DataType DataType)
    {
      if (!IntermediateResult.HasValue)
        return;

      ReportIntermediateResult(Description, IntermediateResult.Value, IntermediateResult.DesignLog, DataType);
    }


    /// <summary>
    /// The delegate runs only while reference storage is enabled. Storage is cleared first, so the
    /// design log passed on starts from an empty storage. It is cleared again afterwards, even on
    /// failure, so its content does not carry into the next result.
    /// </summary>
    public override void ReportIntermediateResult(string Description, SimpleFunctionDelegate IntermediateResult, General.Core.DataType DataType)
    {
      if (!ReferencesStorage.Enabled)
        return;
      
      ReferencesStorage.Clear();

      try
      {
        double value = IntermediateResult();
        ReportIntermediateResult(Description, value, ReferencesStorage.DesignLog, DataType);
      }
      finally
      {
        ReferencesStorage.Clear();
      }
    }


    /// <summary>
    /// The base implementation runs before the paragraph check. Warnings are allowed inside a
    /// capacity or geometry-check paragraph and are written as a nested Warning paragraph; with no
    /// warnings, no paragraph is opened.
    /// </summary>
    public override void ReportWarnings(object Owner, WarningTypes WarningType)
    {
      base.ReportWarnings(Owner, WarningType);

      if (mParagraphControl.Peek() != EParagraphType.DesignCapacity && mParagraphControl.Peek() != EParagraphType.GeometryCheck)
        throw new UnexpectedReportElement(mParagraphControl.Peek().ToString());
      
      string[] warnings = GetWarnings(WarningType, Owner);

      if (warnings.Length == 0)
        return;
      
      ReportBegin(EParagraphType.Warning, LanguageStrings.LanguageReport.Warnings);
      
      try
      {
        foreach (string warning in warnings)
          ReportText(warning);
      }
      finally
      {
        ReportEnd();
      }
    }


    /// <summary>
    /// A null warning is ignored. Otherwise its message is prefixed with "- " and goes through
    /// AddNote, so the same warning added twice appears once.
    /// </summary>
    public override void AddWarningAsNote(int? warning)
    {
      if (warning.HasValue)
      {
        AddNote(string.Format("- {0}", mCollector.WarningMessage(warning.Value)));
      }
    }
    #endregion
    
    #region Paragraph control
    public override void ReportBegin(EParagraphType Paragraph, string Name)
    {
      mParagraphControl.Push(Paragraph);
      mReporter.Begin(Paragraph, Name);
    }



    /// <summary>
    /// Throws ReportBeginWithoutReportEnd when nothing is open, naming the last closed paragraph.
    /// Otherwise the stack is popped before the callback's End runs, so it is already updated even
    /// if End throws.
    /// </summary>
    public override void ReportEnd()
    {
      if (mParagraphControl.Count < 1)
        throw new ReportBeginWithoutReportEnd(mLastValidParagraph.ToString());
      
      mLastValidParagraph = mParagraphControl.Pop();
      mReporter.End();
    }
    #endregion
    
    #region Table reporting
    public override void ReportDataTable(string Name, IDataTable Data)
    {
      mReporter.DataTable(Name, Data);
    }


    /// <summary>
    /// Only the first table gets the name: three tables are written as Name, "", "", and an empty
    /// sequence writes nothing.
    /// </summary>
    public override void ReportDataTable(string Name, IEnumerable<IDataTable> Data)
    {
      bool repeat = true;
      foreach (IDataTable table in Data)
      {
        ReportDataTable(repeat ? Name : string.Empty, table);
        repeat = false;
      }
    }

    public override void ReportDataTableTypified(string Name, IDataTable Data, EDataTableType TableType)
    {
      mReporter.DataTableTypified(Name, Data, TableType);
    }
    #endregion
    
    #region Misc
    public override void ReportRatio(string Title)
    {
      mReporter.Ratio(Title, GetRatio());
    }


    public override void ReportTitle(string Title)
    {
      mReporter.Title(Title, ETitleType.SubTitle);
    }


    public override void ReportTitle(string Title, ETitleType TitleType)
    {
      mReporter.Title(Title, TitleType);
    }


    public override void ReportText(string Text)
    {
      mReporter.Text(Text);
    }

    /// <summary>
    /// Each stored reference is written as its own text followed by the nomenclature's reference
    /// for it; the stored list is cleared only after the paragraph was written without error.
    /// </summary>
    public override void ReportOtherReferences(string Title, INomenclature Nomenclature)
    {
      string[] otherReferences = ReferencesStorage.OtherReferences;
      
      if (otherReferences.Length == 0)
        return;

      ReportBegin(EParagraphType.Text, Title);
      
      try
      {
        foreach (string reference in otherReferences)
          ReportText(string.Format("{0} {1}", reference, Nomenclature.Reference(reference)));
      }
      finally
      {
        ReportEnd();
      }

      ReferencesStorage.ClearOtherReferences();
    }
    
    public override void ReportBitmap(string Bitmaps)
    {
      mReporter.Bitmap(Bitmaps);
    }


    public override void ReportEquations(string Title, IDesignLog DesignLog)
    {
      mReporter.Equations(Title, DesignLog);
    }

    /// <summary>
    /// Throws when more than one paragraph is open, so the Equation paragraph opened here is at
    /// most second level. Only entries marked as used are written, as name and description pairs.
    /// The used marks are then reset so the next block starts empty; if a callback throws first,
    /// the marks stay.
    /// </summary>
    public override void ReportEquationNomenclature(INomenclature Nomenclature)
    {
      if (mParagraphControl.Count > 1)
        throw new UnexpectedReportElement(EParagraphType.Equation.ToString());
      
      // Hack: Treat Nomenclature inside a Equation Block as a List of Data Values pairs
      ReportBegin(EParagraphType.Equation, LanguageStrings.LanguageReport.Notation);

      try
      {
        // The loop covers every nomenclature entry, the last one included.
        for (int i = 0; i < Nomenclature.Count(); i++)
        {
          if (Nomenclature.IsUsed(i))
            ReportDataValue(Nomenclature.DisplayName(i), Nomenclature.Description(i));
        }
        
        Nomenclature.ClearUsed();
      }
      finally
      {
        ReportEnd();
      }
    }

    public override void PushCriticalCapacity()
    {
      mCollector.PushCriticalCapacity();
    }

    public override void PopCriticalCapacity()
    {
      mCollector.PopCriticalCapacity();
    }

    public override bool IsReporting()
    {
      return true;
    }
    
    /// <summary>
    /// A new renderer is created on each call.
    /// </summary>
    public override DxfDrawing.IDxfGraphicsRenderer CreateGraphicsRenderer()
    {
      return new DxfDrawing.GraphicsRenderer();
    }
    #endregion
  }
}
