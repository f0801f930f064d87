/*
 * Shows a titled list of items for selection, bound to a view model built from the constructor
 * arguments. When the view model's Selection callback runs, the parent's OnOkAsync is awaited on
 * the main thread. Returning defers to the parent, saving does nothing, and Dispose releases the
 * view model.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.ViewModels;

namespace brimelio.myCheckMobile.Views {
  /// <inheritdoc cref="IContentPage" />
  [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
  public partial class ListSelectionView : ContentView, IContentPage, IDisposable {
    /// <summary>
    /// May be null; every use is null-conditional, so without a parent OK and return do nothing.
    /// </summary>
    private BaseView parent;

    public ListSelectionViewModel<object> ViewModel {
      get; set;
    }
    public BaseViewModel BaseViewModel => ViewModel;

    /// <inheritdoc cref="ListSelectionView" />
    public ListSelectionView(IEnumerable<object> itemList, BaseView parent, string title) {
      InitializeComponent();

      this.parent = parent;

      ViewModel = new ListSelectionViewModel<object> {
        Title    = title,
        ItemList = itemList,
        Selection = () => {
          Static.BeginInvokeOnMainThreadSafeAsync(async () => {
            if (parent?.OnOkAsync != null) {
              await parent.OnOkAsync();
            }
          });
        }};
      BindingContext = ViewModel;
    }

    /// <inheritdoc cref="OnReturnAsync" />
    public Task OnReturnAsync() {
      // Falls back to a completed task when the parent or its delegate is null, so callers can
      // always await the result.
      return parent?.OnReturnAsync?.Invoke() ?? Task.CompletedTask;
    }

    /// <inheritdoc cref="OnSaveAsync" />
    public Task OnSaveAsync() {
      return Task.CompletedTask;
    }

    /// <inheritdoc cref="IDisposable.Dispose" />
    public virtual void Dispose() {
      ViewModel?.Dispose();
      ViewModel = null;
    }
  }
}
