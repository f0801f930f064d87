/*
 * Hosts one content view inside the page's root grid, with an optional toolbar in row 0, the
 * content in row 1 (optionally inside a vertical scroll view) and a loading overlay bound to the
 * view model's IsLoading. SetContent has to run first, because it takes the view model from the
 * content, and the back and OK handlers use that view model. The back and OK actions go first to
 * the content when it implements IContentPage. The page-level delegates are a fallback for back,
 * but for OK they always run after the content saves. Dispose releases the current content once.
 */
using brimelio.myCheckMobile.Controls;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    public partial class BaseView : ContentPage, IDisposable
    {
        public Func<Task> OnReturnAsync { get; set; }

        public Func<Task> OnOkAsync { get; set; }

        public Action OnClose { get; set; }

        public Action OnAppearingAction { get; set; }

        public Action OnDisappearingAction { get; set; }

        public ContentView CurrentContent { get; private set; }

        public ToolbarCustom Toolbar { get; private set; }

        public NavigationService.ContentType CurrentContentType { get; private set; }

        private BaseViewModel viewModel;

        /// <summary>
        /// Back gives only a return button, and OKBack, SaveBack and ProductSave all give the same
        /// return-plus-OK bar. None, or any unlisted value, adds no toolbar.
        /// </summary>
        public enum ToolbarType
        {
            None,
            OKBack,
            Back,
            SaveBack,
            ProductSave
        }

        public BaseView()
        {
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Subscribers get this page as the sender each time the platform assigns a new size,
            // not just on the first layout.
            MessagingCenter.Send(this, "OnSizeAllocatedChanged");
        }

        protected override void OnAppearing()
        {
            Static.ExecuteSafe(() =>
            {
                OnAppearingAction?.Invoke();
            });
        }

        protected override void OnDisappearing()
        {
            Static.ExecuteSafe(() =>
            {
                OnDisappearingAction?.Invoke();
            });
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true cancels the platform's default back navigation. The real handling
            // runs asynchronously on the main thread, so it finishes after this method has
            // returned.
            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                return viewModel.ExecuteAsync(async () =>
                {
                    // A content page takes over back handling completely, and OnReturnAsync is
                    // used only when the content does not implement IContentPage.
                    if (CurrentContent is IContentPage contentPage)
                    {
                        await contentPage.OnReturnAsync();
                    }
                    else if (OnReturnAsync != null)
                    {
                        await OnReturnAsync();
                    }
                }, false);
            });

            return true;
        }

        private Task OnOkButtonPressed()
        {
            return viewModel.ExecuteAsync(async () =>
            {
                // Unlike back, both steps can run here: the content saves first, then OnOkAsync
                // runs.
                if (CurrentContent is IContentPage contentPage)
                {
                    await contentPage.OnSaveAsync();
                }

                if (OnOkAsync != null)
                {
                    await OnOkAsync();
                }
            }, true);
        }

        public void SetContent(ContentView contentView, NavigationService.ContentType contentType, bool withScroll, ToolbarType toolbarType = ToolbarType.None, Action callback = null)
        {
            // The type is recorded even when contentView is null. In that case the previous
            // content, view model and layout stay as they were.
            CurrentContentType = contentType;

            if (contentView == null)
            {
                return;
            }

            CurrentContent = contentView;

            // The content must implement IContentPage, otherwise the cast gives null and reading
            // BaseViewModel throws.
            viewModel = (CurrentContent as IContentPage).BaseViewModel;
            BindingContext = viewModel;

            CurrentContent.HorizontalOptions = new LayoutOptions(LayoutAlignment.Fill, true);
            CurrentContent.VerticalOptions = new LayoutOptions(LayoutAlignment.Fill, true);

            // Clearing it first means a call with no toolbar leaves Toolbar null instead of
            // keeping one from an earlier call.
            Toolbar = null;

            switch (toolbarType)
            {
                case ToolbarType.Back:
                    SetToolbarBar(true, false);
                    break;
                case ToolbarType.OKBack:
                case ToolbarType.SaveBack:
                case ToolbarType.ProductSave:
                    SetToolbarBar(true, true);
                    break;
            }

            if (Toolbar != null)
            {
                rootGrid.Children.Add(Toolbar);
            }

            if (withScroll)
            {
                rootGrid.Children.Add(GetScrollContainer(CurrentContent, 1));
            }
            else
            {
                Grid.SetRow(CurrentContent, 1);
                rootGrid.Children.Add(CurrentContent);
            }

            // Added last, so it sits on top of the toolbar and the content.
            rootGrid.Children.Add(GetLoadingIndicator(BindingContext));

            // Asegurar que se fuerza el layout después de añadir elementos
            rootGrid.ForceLayout();

            callback?.Invoke();
        }

        private static ScrollView GetScrollContainer(ContentView view, short gridRow)
        {
            ScrollView scrollView = new ScrollView
            {
                Orientation = ScrollOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            Grid.SetRow(scrollView, gridRow);

            // The view sits in row 0 of its own wrapper grid, while the scroll view takes row 1 of
            // the root grid.
            Grid grid = GetGridContainer(view, 0);

            scrollView.Content = grid;
            scrollView.IsClippedToBounds = true;

            // Fuerza un layout actualizado
            grid.ForceLayout();
            scrollView.ForceLayout();

            return scrollView;
        }

        private static Grid GetGridContainer(ContentView view, short gridRow)
        {
            Grid grid = new Grid();

            grid.Children.Add(view);

            grid.IsClippedToBounds = true;

            Grid.SetRow(grid, gridRow);

            return grid;
        }

        private void SetToolbarBar(bool withReturnButton, bool withOkButton)
        {
            Toolbar = new ToolbarCustom(withReturnButton, withOkButton, this.Title)
            {
                OnOkAsync = OnOkButtonPressed,
                OnReturnAsync = () =>
                {
                    OnBackButtonPressed();

                    return Task.CompletedTask;
                }
            };

            Grid.SetRow(Toolbar, 0);
        }

        private static LoadingIndicator GetLoadingIndicator(object context)
        {
            // It starts hidden so it stays invisible until the IsLoading binding supplies a value.
            LoadingIndicator loadingIndicator = new LoadingIndicator
            {
                IsVisible = false
            };

            loadingIndicator.SetBinding(IsVisibleProperty, "IsLoading");
            loadingIndicator.BindingContext = context;

            Grid.SetRow(loadingIndicator, 0);
            // Starting at row 0 and spanning three rows, the overlay covers the toolbar row and
            // the content row.
            Grid.SetRowSpan(loadingIndicator, 3);

            return loadingIndicator;
        }

        #region IDisposable Support

        private bool disposedValue = false;

        private void Dispose(bool disposing)
        {
            // The flag turns a second Dispose into a no-op, so the content is disposed at most
            // once.
            if (!disposedValue)
            {
                if (disposing)
                {
                    Shared.Helpers.Static.DisposeDisposable(CurrentContent);
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
