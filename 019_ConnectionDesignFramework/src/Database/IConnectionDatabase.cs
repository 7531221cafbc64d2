/*
 * Declares the delegate types that fetch the data of one database item, plus the interface over
 * the item lists. Every delegate returns void, takes the requesting object as Sender, and returns
 * its results only through out parameters, which a C# target must assign before it returns. All
 * but GetSectionDataDelegate also receive the item's int ID and string Name, which identify the
 * item wanted.
 */
namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// The six doubles sit in the same positions as the six out parameters of
    /// IDatabaseCallback.GetMaterialSteel.
    /// </summary>
    public delegate void GetMaterialSteelDataDelegate(object Sender, int ID, string Name, out double Fy, out double Fu,
        out double E, out double Ry, out double Rt, out double FW);

    /// <summary>
    /// Each shape-specific section delegate (C, HSSCirc, HSSRect, I, L, RoundBar, T) lists the
    /// eight properties Area through Rz first and then the shape's dimensions. For C the dimensions
    /// are d, tw, bf, tf and k, in the same order as IDatabaseCallback.GetSectionC.
    /// </summary>
    public delegate void GetSectionCDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx,
        out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double d,
        out double tw, out double bf, out double tf, out double k);

    /// <summary>
    /// Carries only the eight properties and no ID or Name, so its arguments alone cannot say which
    /// item is meant.
    /// </summary>
    public delegate void GetSectionDataDelegate(object Sender, out double Area, out double Ixx, out double Iyy,
        out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz);

    public delegate void GetSectionHSSCircDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx,
        out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double D,
        out double t);

    public delegate void GetSectionHSSRectDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx,
        out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double a,
        out double b, out double t);

    public delegate void GetSectionIDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx,
        out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double D,
        out double Tw, out double BfTop, out double TfTop, out double BfBot, out double TfBot, out double kTop,
        out double kBot, out double k1, out double T);

    public delegate void GetSectionLDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx,
        out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double a,
        out double b, out double t, out double k);

    public delegate void GetSectionRoundBarDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx,
        out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double D);

    public delegate void GetSectionTDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx,
        out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double D,
        out double tw, out double bf, out double tf, out double k, out double k1);

    /// <summary>
    /// Mixes enum, bool and double outs: grade, threads and slip class come back as BoltGrade,
    /// BoltThreads and BoltSlipClass values.
    /// </summary>
    public delegate void GetBoltDataDelegate(object Sender, int ID, string Name, out BoltGrade Grade, out BoltThreads BoltThreads, out bool SlipCritical,
        out BoltSlipClass BoltSlipClass, out double Diameter, out double Area,
        out double MinimumPretension, out double ThreadRunOut, out double PitchOfThread,
        out double ThreadsPerLong, out double UnthreadedShankDiameter,
        out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight,
        out double RadiusUnderHead, out double WasherDiameter, out double WasherThickness, out double NutHeight);

    public delegate void GetWeldDataDelegate(object Sender, int ID, string Name, out double Fexx);

    public delegate void GetAnchorDataDelegate(object Sender, int ID, string Name, out double Diameter,
        out double Area,
        out double ThreadsNumber, out double SquareHeadSize, out double HexHeadSize,
        out double HeavySquareHeadSize, out double HeavyHexHeadSize, out double PitchOfThread);

    /// <summary>
    /// Groups the bolt, material, section, weld and anchor lists with Clear and Invalidate. The
    /// lists are get-only properties, so this interface hands out the list objects but cannot
    /// replace them.
    /// </summary>
    public interface IConnectionDatabase
    {
        void Clear();

        void Invalidate();

        BoltList Bolts { get; }
        MaterialList Materials { get; }
        SectionList Sections { get; }
        WeldList Welds { get; }
        AnchorList Anchors { get; }
    }
}
