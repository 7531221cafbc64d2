/*
 * View model for the DXF export dialog. It holds the target file name, the starting point and the
 * chosen drawing scale, and it supplies localized labels. The unit system given to the constructor
 * picks between metric and imperial scale labels, custom-scale labels and scale factors. Scale
 * turns the selected DxfScales entry into a drawing ratio factor. The custom entry is computed
 * from CustomScale.
 */
using System;
using System.IO;

using ConnectionDesignFramework;
using LanguageStrings = ConnectionDesignFramework.LanguageStrings;

using General.Core;

namespace ConnectionVisualization.View
{
  public class ExportToDxfDialogViewModel : BaseViewModel
  {
    private const string DEFAULT_FILE_EXTENSION = "dxf";

    /// <summary>
    /// Labels listed in the same order as the factors in GetMetricScales; the last entry uses
    /// CustomScale.
    /// </summary>
    public string[] m_LabelMetricScales = new string[]
        {
            "1:1",
            "1:2",
            "1:25",
            "1:50",
            "1:75",
            "1:80",
            "1:100",
            "Custom"
        };

    /// <summary>
    /// Each listed factor in GetImperialScales is the label's inch value divided by 12. For
    /// example, 1/2" = 1' 0" gives 0.5 / 12 ≈ 0.0417.
    /// </summary>
    public string[] m_LabelImperialScales = new string[]
        {
            "1:1",
            "1:2",
            "1/2\" = 1' 0\"",
            "1/4\" = 1' 0\"",
            "3/16\" = 1' 0\"",
            "5/32\" = 1' 0\"",
            "1/8\" = 1' 0\"",
            "Custom"
        };

    private string m_FileName;
    private double m_Scale;
    private DxfScales m_SelectedScale;
    private UnitSystemDxf m_UnitSystem;

    public ExportToDxfDialogViewModel(string ConnectionName, double StartingPointX, double StartingPointY, UnitSystemDxf UnitSystem)
    {
      m_UnitSystem = UnitSystem;

      StartingPointXValue = StartingPointX;
      StartingPointYValue = StartingPointY;

      // Assigned to the field directly, so the initial name does not get the .dxf extension that
      // the FileName setter adds.
      m_FileName = ConnectionName;
      m_SelectedScale = DxfScales.Scale1_1;

    }

    public string MainTitle
    {
      get
      {
        return LanguageStrings.LanguageConnectionPad.ExportToDxfHint;
      }
    }

    public string FileName
    {
      get
      {
        return m_FileName;
      }
      set
      {
        if (m_FileName != value)
        {
          m_FileName = value;

          // A name without an extension gets .dxf, so "Joint" becomes "Joint.dxf". A name with any
          // extension is kept as typed.
          if (String.IsNullOrEmpty(Path.GetExtension(value)))
          {
            m_FileName = Path.ChangeExtension(m_FileName, DEFAULT_FILE_EXTENSION);
          }

          OnPropertyChanged("FileName");
        }
      }
    }

    public double Scale
    {
      get
      {
        // Always computed from SelectedScale and the unit system.
        return GetScale();
      }
      set
      {
        m_Scale = value;
      }
    }

    private double DoubleToGlobalUnits(double Value)
    {
      // Divides by the Value of a quantity of 1 in the exterior length type. If that Value were
      // 0.001, an input of 2 would give 2000.
      var Unit = QuantityExtensions.FromDataType(1d, DataType.DATATYPE_LENGTH_EXTERIOR);
      double UnitValue = Unit.Value;

      return Value / UnitValue;
    }

    public double StartingPointXValue { get; set; }

    public double StartingPointYValue { get; set; }

    public double StartingPointX
    {
      get
      {
        // StartingPointXValue holds the value as entered; this property returns it converted by
        // DoubleToGlobalUnits.
        return DoubleToGlobalUnits(StartingPointXValue);
      }
      
    }

    public double StartingPointY
    {
      get
      {
        return DoubleToGlobalUnits(StartingPointYValue);
      }
      
    }

    public double CustomScale { get; set; } = 1;

    public string LabelFileName
    {
      get
      {
        return LanguageStrings.LanguageConnectionPad.StrFileNameWithColon;
      }
    }

    public string LabelBrowse
    {
      get
      {
        return LanguageStrings.LanguageConnectionPad.StrBrowseWithDotDot;
      }
    }

    public string LabelDrawingScale
    {
      get
      {
        return LanguageStrings.LanguageConnectionPad.StrDrawingScale;
      }
    }

    public string LabelStartingPoint
    {
      get
      {
        return LanguageStrings.LanguageConnectionPad.StrStartingPoint;
      }
    }

    public string LabelRBCustom
    {
      get
      {
        return GetLabelRBCustom();
      }
    }

    public string LabelRBCustomUnit
    {
      get
      {
        return GetLabelRBCustomUnit();
      }
    }

    public string LabelInX
    {
      get
      {
        return "X";
      }
    }

    public string LabelInY
    {
      get
      {
        return "Y";
      }
    }

    public string LabelUnit
    {
      get
      {
        // A zero quantity is created only to read its user unit text.
        var Unit = QuantityExtensions.FromDataType(0d, DataType.DATATYPE_LENGTH_EXTERIOR);
        return Unit.UserUnitString();
      }
    }

    public string LabelButtonOk
    {
      get
      {
        return LanguageStrings.LanguageConnectionPad.StrOk;
      }
    }

    public string LabelButtonCancel
    {
      get
      {
        return LanguageStrings.LanguageConnectionPad.StrCancel;
      }
    }

    public string[] LabelScales
    {
      get
      {
        return GetLabelScales();
      }
    }

    private double GetScale()
    {
      if (m_UnitSystem == UnitSystemDxf.Imperial)
      {
        return GetImperialScales();
      }

      return GetMetricScales();
    }

    private double GetMetricScales()
    {
      switch (SelectedScale)
      {
        case DxfScales.Scale1_1:
          return 1.0;
        case DxfScales.Scale1_2:
          return 0.5;
        case DxfScales.Scale1_25:
          return 0.04;
        case DxfScales.Scale1_50:
          return 0.02;
        case DxfScales.Scale1_75:
          // 0.0133 is 1/75 rounded.
          return 0.0133;
        case DxfScales.Scale1_80:
          return 0.0125;
        case DxfScales.Scale1_100:
          return 0.01;
        case DxfScales.Custom:
          return GetMetricCustomScale();
      }

      // Any DxfScales value not listed falls back to full size.
      return 1.0;
    }

    private double GetImperialScales()
    {
      switch (SelectedScale)
      {
        case DxfScales.Scale1_1:
          return 1.0;
        case DxfScales.Scale1_2:
          return 0.5;
        case DxfScales.Scale1_25:
          return 0.0417;  // 1_25
        // 0.0208 = 0.25 / 12, 0.0156 ≈ (3/16) / 12, 0.013 ≈ (5/32) / 12 and 0.0104 ≈ (1/8) / 12.
        // These match the imperial labels in order.
        case DxfScales.Scale1_50:
          return 0.0208;  // 1_50
        case DxfScales.Scale1_75:
          return 0.0156;  // 1_75
        case DxfScales.Scale1_80:
          return 0.013;  // 1_80
        case DxfScales.Scale1_100:
          return 0.0104;
        case DxfScales.Custom:
          return GetImperialCustomScale();
      }

      return 1.0;
    }

    private double GetMetricCustomScale()
    {
      // A metric custom entry of 20 gives 1 / 20 = 0.05. A CustomScale of 0 gives infinity,
      // because double division does not throw.
      return 1 / CustomScale;
    }

    private double GetImperialCustomScale()
    {
      // The imperial custom entry reads "1 in = CustomScale ft". So 4 gives 1 / 4 / 12 ≈ 0.0208,
      // the same as 1/4" = 1' 0".
      return 1 / CustomScale / 12;
    }

    private string GetLabelRBCustom()
    {
      if (m_UnitSystem == UnitSystemDxf.Imperial)
      {
        return "1 in =";
      }

      return "1 :";
    }

    private string GetLabelRBCustomUnit()
    {
      if (m_UnitSystem == UnitSystemDxf.Imperial)
      {
        return "ft";
      }

      return "";
    }

    private string[] GetLabelScales()
    {
      if (m_UnitSystem == UnitSystemDxf.Imperial)
      {
        return m_LabelImperialScales;
      }

      return m_LabelMetricScales;
    }

    public DxfScales SelectedScale
    {
      get
      {
        return m_SelectedScale;
      }

      set
      {
        m_SelectedScale = value;
      }
    }
  }
}
