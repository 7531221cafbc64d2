using System.Windows;
using System.Windows.Controls;
using System;
using System.Windows.Input;
using System.Windows.Navigation;
using mshtml;

namespace General.DesktopControls.WebBrowserControl
{
	/// <summary>
	/// Returns bool, unlike DelegateNavigate, which returns nothing.
	/// </summary>
	public delegate bool DelegateNavigating(string Path);
	public delegate void DelegateNavigate(string Path);

	/// <summary>
	/// The help window: a web browser showing the page at Source. The owner decides which pages
	/// may load (NavigatingDelegate), follows the links clicked in the page itself
	/// (DocumentOnClickDelegate: the browser does not follow them, so the owner keeps the
	/// history), goes back and forward on the browser keys and mouse buttons (GoBack, GoForward)
	/// and post-processes the loaded document (LoadCompletedEvent, when DoWebHelpPostProcess says
	/// so).
	/// </summary>
	public class WebBrowserControl : UserControl
	{
		private readonly WebBrowser m_browser;
		private bool m_pageLoaded;

		public WebBrowserControl()
		{
			m_browser = new WebBrowser();
			m_browser.Navigating += Browser_Navigating;
			m_browser.LoadCompleted += Browser_LoadCompleted;
			Content = m_browser;

			PreviewKeyDown += Control_PreviewKeyDown;
			PreviewMouseDown += Control_PreviewMouseDown;
		}

		#region Browser events

		private void Browser_Navigating(object sender, NavigatingCancelEventArgs e)
		{
			if (e.Uri == null)
				return;

			string path = e.Uri.IsFile ? e.Uri.LocalPath : e.Uri.ToString();

			if (m_pageLoaded)
			{
				// A navigation once the page is shown comes from a link clicked in it: the owner
				// navigates, so the page goes into its history. It is told after this navigation
				// is cancelled, so its own navigation does not start inside this one.
				e.Cancel = true;
				Dispatcher.BeginInvoke(new Action(() => DocumentOnClickDelegate?.Invoke(path)));
				return;
			}

			if (NavigatingDelegate != null && !NavigatingDelegate(path))
				e.Cancel = true;
		}

		private void Browser_LoadCompleted(object sender, NavigationEventArgs e)
		{
			m_pageLoaded = true;

			if (DoWebHelpPostProcess != null && !DoWebHelpPostProcess())
				return;

			LoadCompletedEvent?.Invoke();
		}

		private void Control_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			Key key = e.Key == Key.System ? e.SystemKey : e.Key;

			if (key == Key.BrowserBack || (key == Key.Left && Keyboard.Modifiers == ModifierKeys.Alt))
			{
				GoBack?.Invoke();
				e.Handled = true;
			}
			else if (key == Key.BrowserForward || (key == Key.Right && Keyboard.Modifiers == ModifierKeys.Alt))
			{
				GoForward?.Invoke();
				e.Handled = true;
			}
		}

		private void Control_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.XButton1)
				GoBack?.Invoke();
			else if (e.ChangedButton == MouseButton.XButton2)
				GoForward?.Invoke();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Path of the page shown; setting it loads the page.
		/// </summary>
		public string Source
		{
			get { return (string)GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}

		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(string), typeof(WebBrowserControl),
																							   new PropertyMetadata(null, OnSourceChanged));

		private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var control = (WebBrowserControl)d;
			var path = e.NewValue as string;
			if (string.IsNullOrEmpty(path))
				return;

			control.m_pageLoaded = false;
			control.m_browser.Navigate(new Uri(path, UriKind.RelativeOrAbsolute));
		}

		/// <summary>
		/// The document loaded in the browser; null before a page loads.
		/// </summary>
		public HTMLDocument HtmlDocument
		{
			get { return m_browser.Document as HTMLDocument; }
		}

		/// <summary>
		/// Asked on each page load whether the owner post-processes the page (LoadCompletedEvent).
		/// </summary>
		public Func<bool> DoWebHelpPostProcess { get; set; }

		#endregion

		#region Events

		public event Action LoadCompletedEvent;
		public event DelegateNavigating NavigatingDelegate;
		public event DelegateNavigate DocumentOnClickDelegate;
		public event Action GoBack;
		public event Action GoForward;

		#endregion
	}
}
