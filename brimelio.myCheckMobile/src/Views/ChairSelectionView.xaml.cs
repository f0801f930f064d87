using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChairSelectionView : ContentView, IContentPage, IDisposable
	{
		#region "Attributes"
		private BaseView parent;
		#endregion

		#region "Properties"
		/// <summary>
		/// Obtiene el ViewModel de la vista.
		/// </summary>
		public new ChairSelectionViewModel ViewModel { get; private set; }

		/// <summary>
		/// Obtiene el ViewModel de la vista base.
		/// </summary>
		public BaseViewModel BaseViewModel { get { return ViewModel; } }
		#endregion

		/// <summary>
		/// Inicializa una nueva instancia de la clase ChairSelectionView.
		/// </summary>
		/// <param name="selectedChair">Silla seleccionada.</param>
		/// <param name="parent">Objeto padre.</param>
		/// <param name="title">Título de la vista.</param>
		public ChairSelectionView(Int16 selectedChair, BaseView parent, string title)
		{
			this.parent = parent;

			// InitializeComponent must run before BindingContext is set so the XAML bindings
			// attach to this ViewModel.
			InitializeComponent();

			this.ViewModel = new ChairSelectionViewModel(selectedChair);
			this.ViewModel.Title = title;
			this.BindingContext = ViewModel;

			// The callback reads the constructor argument, not the field; it is invoked on
			// selection and falls back to a completed task when there is no parent or no
			// OnOkAsync.
			this.ViewModel.OnSelectAsync = () =>
			{
				return parent?.OnOkAsync?.Invoke() ?? Task.CompletedTask;
			};
		}

		/// <summary>
		/// Navega hacia atrás.
		/// </summary>
		public Task OnReturnAsync()
		{
			// Returns a completed task when there is no parent or handler, so callers can always
			// await it.
			return this.parent?.OnReturnAsync?.Invoke() ?? Task.CompletedTask;
		}

		/// <summary>
		/// Guarda la vista.
		/// </summary>
		public Task OnSaveAsync()
		{
			return Task.CompletedTask;
		}

		/// <summary>
		/// Libera los recursos que utiliza la instancia actual.
		/// </summary>
		public virtual void Dispose()
		{
			// Liberar el modelo de la vista.
			ViewModel?.Dispose();
			// Cleared after disposing so BaseViewModel also returns null and no disposed model is
			// reused.
			ViewModel = null;
		}
	}
}
