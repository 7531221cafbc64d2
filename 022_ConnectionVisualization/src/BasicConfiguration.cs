using System.Windows;

namespace ConnectionVisualization
{
    /// <summary>
    /// Esta clase contiene la configuración básica para la aplicación de visualización
    /// </summary>
    public class BasicConfiguration
    {
        private readonly string mApplicationName;
        private readonly string mConnectionName;
        private readonly IHtmlPathInfo mHtmlPathInfo;
        private readonly bool mIncludeAnalysisButton;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="AppName">Nombre de la aplicación</param>
        /// <param name="ConnectionName">Nombre de la conexión</param>
        /// <param name="HtmlPathInfo">Api para accedder a los HTMl de ayuda</param>
        /// <param name="showPerspectiveNavigatorButton">true si pone el botón que muestra los controles de navegación, false si no</param>
        public BasicConfiguration(string AppName, string ConnectionName, IHtmlPathInfo HtmlPathInfo, bool showPerspectiveNavigatorButton)
        {
            mHtmlPathInfo = HtmlPathInfo;
            // Always false here; no constructor argument sets it.
            mIncludeAnalysisButton = false;
            ShowPerspectiveNavigatorButton = showPerspectiveNavigatorButton;
            mApplicationName = AppName;
            mConnectionName = ConnectionName;
        }

        public bool IncludeAnalysisButton
        {
            get { return mIncludeAnalysisButton; }
        }

        public string ConnectionName
        {
            get { return mConnectionName; }
        }

        public string ApplicationName
        {
            get { return mApplicationName; }
        }

        public IHtmlPathInfo HtmlPathInfo
        {
            get { return mHtmlPathInfo; }
        }

        public bool ShowPerspectiveNavigatorButton { get; private set; }
    }
}
