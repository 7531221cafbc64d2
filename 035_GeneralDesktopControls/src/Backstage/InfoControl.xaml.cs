/*
 * A WPF user control that exposes four bindable dependency properties: model info items, file info
 * items, a bitmap image and loading items.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using General.ControlsBuilder.Backstage;

namespace General.DesktopControls.Backstage {
	/// <summary>
	/// Логика взаимодействия для InfoControl.xaml
	/// </summary>
	public partial class InfoControl : UserControl
	{
		/// <summary>
		/// The property is registered without metadata, so it reads null until a value is set, and
		/// no change callback runs when it changes.
		/// </summary>
		public static readonly DependencyProperty ModelInfoItemsProperty = DependencyProperty.Register(
			nameof(ModelInfoItems), typeof(InfoBaseItem[]), typeof(InfoControl));

		public static readonly DependencyProperty FileInfoItemsProperty = DependencyProperty.Register(
			nameof(FileInfoItems), typeof(FileInfoItem[]), typeof(InfoControl));

		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(
			nameof(ImageSource), typeof(BitmapSource), typeof(InfoControl));

		public static readonly DependencyProperty LoadingItemsProperty = DependencyProperty.Register(
			nameof(LoadingItems), typeof(InfoBaseItem[]), typeof(InfoControl));

		public InfoControl() {
			// This loads the control's XAML markup, and it must run before any element named in
			// that markup is used.
			InitializeComponent();
		}

		public InfoBaseItem[] ModelInfoItems {
			// The getter reads through GetValue, so it also returns values supplied by bindings or
			// styles, not only values assigned through this setter.
			get => (InfoBaseItem[])GetValue(ModelInfoItemsProperty);
			set => SetValue(ModelInfoItemsProperty, value);
		}

		public FileInfoItem[] FileInfoItems {
			get => (FileInfoItem[])GetValue(FileInfoItemsProperty);
			set => SetValue(FileInfoItemsProperty, value);
		}

		public BitmapSource ImageSource {
			get => (BitmapSource)GetValue(ImageSourceProperty);
			set => SetValue(ImageSourceProperty, value);
		}

		public InfoBaseItem[] LoadingItems {
			get => (InfoBaseItem[])GetValue(LoadingItemsProperty);
			set => SetValue(LoadingItemsProperty, value);
		}
	}
}
