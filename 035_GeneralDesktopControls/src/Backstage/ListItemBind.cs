using System.Windows.Input;
using System.Windows.Media.Imaging;
using General.ControlsBuilder;
using System.ComponentModel;
using General.ControlsBuilder.Backstage;

namespace General.DesktopControls.Backstage
{
	/// <summary>
	/// Класс с привязанными свойствами для <see cref="ListItem"/>
	/// </summary>
	///
	/// <seealso cref="ListItem"/>
	public class ListItemBind : INotifyPropertyChanged
	{
		private readonly IMethodLinker m_linker;

		private readonly IPropertyLinker<bool> m_linkedIsEnabled;

		private readonly IPropertyLinker<string> m_linkedText;

		/// <summary>
		/// Конструктор класса
		/// </summary>
		///
		/// <param name="caption">Текст</param>
		/// <param name="linker">Команда</param>
		/// <param name="linkedIsEnabled">Доступен для нажатия</param>
		/// <param name="linkedText">Привязанный текст</param>
		public ListItemBind(string caption, IMethodLinker linker, IPropertyLinker<bool> linkedIsEnabled = null,
			IPropertyLinker<string> linkedText = null)
		{
			// The linker is required: Action reads its Command on every access.
			m_linker = linker;
			MainCaption = caption;
			m_linkedIsEnabled = linkedIsEnabled;
			m_linkedText = linkedText;
		}
		/// <summary>
		/// Комманда
		/// </summary>
		public ICommand Action => m_linker.Command;
		/// <summary>
		/// Основной текст
		/// </summary>
		public string MainCaption { get; private set; }
		/// <summary>
		/// Описание
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Иконка
		/// </summary>
		public BitmapSource Icon { get; set; }
		/// <summary>
		/// Подсказка
		/// </summary>
		public string Hint { get; set; }
		/// <summary>
		/// Тип пункта меню
		/// </summary>
		public ListItemType ListItemType { get; set; }
		/// <summary>
		/// Доступен(а) для активации
		/// </summary>
		public bool IsEnabled {
			// Without a linker the item counts as enabled.
			get => m_linkedIsEnabled == null || m_linkedIsEnabled.Value;
			set {
				// Setting requires a linker passed to the constructor.
				m_linkedIsEnabled.Value = value;
				NotifyPropertyChanged(nameof(IsEnabled));
			}
		}
		/// <summary>
		/// Привязанный текст
		/// </summary>
		public string Text {
			// Without a linker the text is empty, never null.
			get => m_linkedText != null ? m_linkedText.Value : string.Empty;
			set {
				m_linkedText.Value = value;
				NotifyPropertyChanged(nameof(Text));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged(string propertyName) =>
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

		/// <summary>
		/// Description, Icon, Hint and changes made directly on the linkers raise no notice, so
		/// call this afterwards.
		/// </summary>
		public void NotifyChange(string propertyName) => NotifyPropertyChanged(propertyName);

		/// <summary>
		/// An empty name tells WPF bindings that every property may have changed.
		/// </summary>
		public void NotifyChange() => NotifyPropertyChanged(string.Empty);
	}
}
