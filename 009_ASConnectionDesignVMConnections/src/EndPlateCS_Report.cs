/*
 * Writes a report of an end plate connection to an IDataReporterCallback as nested titled
 * sections: general information with pictures and check settings, input data for the member, then
 * the plate, bolt and weld layout. EndPlateCS_Report holds two objects. The connection supplies
 * parameter values and says which parameters are active. The joint supplies the description and
 * the plate length and width. Run opens and closes titles in strict pairs, so each section's
 * values land between its TitleBegin and its TitleEnd. Most values are written only when the
 * connection marks their parameter active, so the report lists only what applies to the current
 * configuration.
 */
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.Core;
using LanguageStrings = ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Builds one report from a connection and its joint, and keeps no state besides the two
    /// references given to the constructor.
    /// </summary>
    public class EndPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the parameter values and of IsActive, which gates nearly every value written
        /// in Run.
        /// </summary>
        private readonly EndPlateCS mConnection;
        /// <summary>
        /// Source of the description and the plate length and width, which Run writes without any
        /// IsActive check.
        /// </summary>
        private readonly EndPlateCSJoint mJoint;

        /// <summary>
        /// Stores both objects as given and reads nothing from them, so the report reflects their
        /// state at the moment Run is called.
        /// </summary>
        public EndPlateCS_Report(EndPlateCS Connection, EndPlateCSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass. Reporter calls nest by call order, not by C# braces:
        /// every TitleBegin needs a later TitleEnd. Three balanced groups follow one another:
        /// general information, input data, then the plate section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_00000058);//общие сведения
            {
                // Opens an unnamed title that is closed by the second TitleEnd after the checks
                // block. Removing either call would shift every later section by one level.
                Reporter.TitleBegin(string.Empty);//Название соединения
                Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_00000054);//общий вид

                // The three visibility tests are independent, so the view may hold no picture, one
                // picture or several, depending on what each method returns.
                if (mConnection.ASNZSEPColumnSplice_Visible())
                    Reporter.Bitmap(string.Empty, "ASNZSEPColumnSplice.bmp");
                if (mConnection.ASNZSEPColumnSpliceFourSides_Visible())
                    Reporter.Bitmap(string.Empty, "ASNZSEPColumnSpliceFourSides.bmp");
                if (mConnection.ASNZSEPColumnSpliceCirc_Visible())
                    Reporter.Bitmap(string.Empty, "ASNZSEPColumnSpliceCirc.bmp");


                Reporter.TitleEnd();//общий вид
                // This title is opened and closed at once, so it appears in the report with no
                // values under it.
                Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_0000004D);//параметры конструкции
                Reporter.TitleEnd();//параметры конструкции

                Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_0000004E);//проверки
                {
                    // Enum values go through LanguageReport.Description to get display text, and
                    // booleans go through ToYesNoString. The same pattern is repeated through the
                    // rest of Run.
                    if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_EdgeType))
                        Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_0000001F,//тип свариваемых кромок
                            LanguageStrings.LanguageReport.Description(mConnection.EdgeType));

                    if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_IsCorrosionExposed))
                        Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_00000020,//подверженность коррозии
                            mConnection.IsCorrosionExposed.ToYesNoString());

                    if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_WeldCategory))
                        Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_00000022,//категория сварных соединений
                            LanguageStrings.LanguageReport.Description(mConnection.WeldCategory));



                }
                Reporter.TitleEnd();//проверки				
                Reporter.TitleEnd();//название соединения
                // After this call the reporter is back at the top level, although the code is
                // still inside the braces opened above.
                Reporter.TitleEnd();//общие сведения


                // Second top-level group. Its three titles are closed by the three TitleEnd calls
                // below, and the innermost one closes right after the column values.
                Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_00000059);//исходные данные
                {
                    Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_00000005);//стержень
                    {
                        Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_00000050);
                        {
                            // Section and material are passed on as they are, with no unit
                            // conversion, unlike the sized values in the plate section.
                            if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_ColumnSection))
                                Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_00000076,//сортамент
                                    mConnection.ColumnSection);
                            if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_ColumnMaterial))
                                Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_00000033,//материал стержня
                                    mConnection.ColumnMaterial);


                        }Reporter.TitleEnd();

                    }
                    Reporter.TitleEnd();//стержень
                    Reporter.TitleEnd();//исходные данные
                }

                // Third top-level group, with an unnamed title and a general view title inside it.
                // All three are closed by the three TitleEnd calls at the end of Run.
                Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_000000CA);
                {
                    Reporter.TitleBegin(string.Empty);
                    Reporter.TitleBegin(LanguageStrings.ASStrings.LABEL_SER_00000054);//общий вид
                    {
                        // The joint description is always written, under the same label as the
                        // column section above.
                        Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_00000076,//сортамент
                                   mJoint.Description);
                        // The joint length is not given to ToUnitSystem directly. It is first
                        // passed through Quantity.FromSample with a parsed "0 in" sample, and only
                        // then does it go through the ToUnitSystem and ToSmartString chain used
                        // for the other sizes.
                        Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000022,//длина пластины
                                   Quantity.FromSample(mJoint.EndPlateLength,
                                                         Quantity.ParsePersistenceString("0 in")
                                       ).ToUnitSystem()
                                       .ToSmartString());
                        // Width goes through the same conversion as length. Keeping the two in
                        // step makes them print in the same way.
                        Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000023,//ширина пластины
                                 Quantity.FromSample(mJoint.EndPlateWidth,
                                                         Quantity.ParsePersistenceString("0 in")
                                     ).ToUnitSystem()
                                     .ToSmartString());




                        // From here on, each size such as tp is converted with ToUnitSystem and
                        // formatted with ToSmartString, so it prints in the current unit system.
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_tp))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_0000001E,//толщина пластины
                                  mConnection.tp.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_EndPlateMaterial))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_00000033,//материал пластины
                                mConnection.EndPlateMaterial);
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_PlateComponentType))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_000000C1,//тип соединительных элементов
                                LanguageStrings.LanguageReport.Description(mConnection.PlateComponentType));

                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_EndPlateWeldsWeld))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_0000008E,//тип сварки
                                mConnection.EndPlateWeldsWeld);
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_EndPlateWeldsWeldSize))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_0000008F,//размер сварки
                                mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_BoltsOnFourSides))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_0000000C,//болты по четырём сторонам пластины
                                mConnection.BoltsOnFourSides.ToYesNoString());

                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_Bolt))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_0000003A,//тип болтового соединения
                                mConnection.Bolt);

                        // Counts are printed with ToString. Nbolts is read from the connection as
                        // a parameter of its own rather than computed here, so with Ncol 3 and
                        // Nrow 2 the report shows whatever Nbolts holds.
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_Ncol))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000013,//количество болтов по горизонтали
                                mConnection.Ncol.ToString());
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_Nrow))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000014,//количество болтов по вертикали
                                mConnection.Nrow.ToString());
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_Nbolts))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000015,//количество болтов суммарно
                                mConnection.Nbolts.ToString());
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_SpaH))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000016,//расстояние между болтами по горизонтали
                                mConnection.SpaH.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_SpaV))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000017,//расстояние между болтами по вертикали
                                mConnection.SpaV.ToUnitSystem().ToSmartString());


                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_Lev))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_0000001F,//расстояние от края до болта по вертикали
                                mConnection.Lev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_Leh))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000020,//расстояние от края до болта по горизонтали
                                mConnection.Leh.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_DistanceToColumn))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_MAR_00000021,//расстояние от края пластины до стержня
                                mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());


                        // Hole type and vertical slot settings are turned into text through
                        // LanguageReport.Description, like the other enum values.
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_EndPlateBoltHT))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_00000124,//тип отверстий под болты
                                LanguageStrings.LanguageReport.Description(mConnection.EndPlateBoltHT));
                        if (mConnection.IsActive(ConnectionsFramework.Param.EndPlateCS_EndPlateBoltVertSlot))
                            Reporter.Value(LanguageStrings.ASStrings.LABEL_SER_00000125,//вертикальные пазы под болты
                                LanguageStrings.LanguageReport.Description(mConnection.EndPlateBoltVertSlot));

                    }
                    // These three calls close, in order, the general view title, the unnamed title
                    // and the group title opened above.
                    Reporter.TitleEnd();
                    Reporter.TitleEnd();
                    Reporter.TitleEnd();
                }

            }
        }
    }
}
