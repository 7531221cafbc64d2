/*
 * Provides process-wide default style objects, each a separate instance created when the class's
 * statics are first used. The fields are public and not readonly, so replacing one or changing its
 * properties affects every later reader. ReportTableLayout, for example, reads the default text
 * indent.
 */
namespace General.ControlsBuilder.PreviewReport
{
	public class StyleManager
	{
		internal StyleManager()
		{
		}

		public static ISxGeneralStyle DefaultGeneral = new GeneralStyle();

		public static ISxTableStyle DefaultTable = new TableStyle();

		public static ISxTextStyle DefaultText = new TextStyle();
        public static ISxTextStyle DefaultTableHeaderText = new TextStyle();
        public static ISxTextStyle DefaultTableColumnText = new TextStyle();
        public static ISxTextStyle DefaultTableCellText = new TextStyle();
        public static ISxTextStyle DefaultPageHeader = new TextStyle();

        public static ISxTextStyle DefaultPageFooter = new TextStyle();

        public static ISxImageStyle DefaultImage = new ImageStyle();
    }
}
