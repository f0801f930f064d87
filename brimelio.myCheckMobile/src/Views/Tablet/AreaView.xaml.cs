/*
 * Draws an area's schema objects onto an absolute layout that sits inside a pull-to-refresh scroll
 * view. The constructor builds the view model from the area, sets the parent's title and wraps the
 * layout. A size change with positive width and height rescales the workspace and repaints. Paint
 * clears and disposes the old children, rebuilds tables, decor, labeled text and walls from the
 * schema, wires table taps to the selection command, then calls MatchTabletTables. Dispose unhooks
 * the size handler, clears the layout and disposes the binding context.
 */
using brimelio.myCheckMobile.Controls.GraphicElements;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Shared.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views.Tablet
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AreaView : ContentView, IContentPage, IDisposable, IArea
    {
        AreaViewModel viewModel;
        /// <summary>
        /// A single canvas created once in the constructor; Paint and LayoutClear rebuild its
        /// children in place rather than replacing it.
        /// </summary>
        AbsoluteLayout absoluteLayout;

        public BaseView BaseViewParent { get; set; }
        public BaseViewModel BaseViewModel => viewModel;

        public AreaView(BaseView parent, AreaDto area)
        {
            InitializeComponent();

            BaseViewParent = parent;
            viewModel = new AreaViewModel(area);
            BaseViewParent.Title = area.Name;
            BindingContext = viewModel;

            // Nothing is drawn until a size change arrives, because Paint is called only from
            // SizeChange.
            SizeChanged += AreaView_SizeChanged;

            absoluteLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White
            };

            SetContent(absoluteLayout);
        }

        public Task<bool> Refresh(AreaDto area)
        {
            return AreasView.RefreshArea(viewModel, area);
        }

        private void AreaView_SizeChanged(object sender, EventArgs e)
        {
            Helpers.Static.ExecuteSafe(() =>
            {
                // The sender is cast back to AreaView to read its current size.
                AreaView view = sender as AreaView;
                SizeChange(view.Width, view.Height);
            });
        }
        private void SizeChange(double width, double height)
        {
            // Xamarin.Forms reports -1 for Width and Height before layout, so this guard skips
            // scaling and painting until both are positive.
            if (width > 0 && height > 0)
            {
                // The arguments go in the order schema width, view width, schema height, view
                // height.
                viewModel.workspaceViewModel.UpdateScale(viewModel.Area.AreaSchema.Width, width, viewModel.Area.AreaSchema.Height, height);
                Paint();
            }
        }

        public virtual void Dispose()
        {
            // The handler is removed first so a late size change cannot repaint during teardown.
            SizeChanged -= AreaView_SizeChanged;
            LayoutClear();
            BindingContext.DisposeDisposable();
        }

        public Task OnReturnAsync() => Task.CompletedTask;
        public Task OnSaveAsync() => Task.CompletedTask;

        private void Paint()
        {
            if (viewModel is null)
                return;

            LayoutClear();
            // ObjectList and the layout's children are cleared together, and every element is
            // added to both, so the two stay in step.
            viewModel.workspaceViewModel.ObjectList.Clear();

            foreach (AreaSchemaExtensionDto item in viewModel.Area.AreaSchema.Objects)
            {
                IGraphicElement element = null;
                // An ObjectTypeID that matches none of these cases leaves element null, and the
                // item is skipped.
                switch (item.ObjectTypeID)
                {
                    case (int)Enums.AreaSchemaObjectType.Table:
                        element = viewModel.workspaceViewModel.GetTable(item.PublicKey, item.LocationX, item.LocationY, item.ObjectWidth, item.ObjectHeight, item.ObjectText, item.ObjectCapacity, item.ObjectRotation, item.ObjectShape, false, false, null, "");
                        break;

                    case (int)Enums.AreaSchemaObjectType.Decor:
                        element = viewModel.workspaceViewModel.GetDecor(item.PublicKey, item.LocationX, item.LocationY, item.ObjectWidth, item.ObjectHeight, item.ObjectRotation, item.ObjectShape);
                        break;

                    case (int)Enums.AreaSchemaObjectType.LabeledText:
                        element = viewModel.workspaceViewModel.GetLabeledText(item.PublicKey, item.LocationX, item.LocationY, item.ObjectWidth, item.ObjectHeight, item.ObjectRotation, item.ObjectText);
                        break;

                    case (int)Enums.AreaSchemaObjectType.Wall:
                        element = viewModel.workspaceViewModel.GetWall(item.PublicKey, item.LocationX, item.LocationY, item.ObjectWidth, item.ObjectHeight, item.ObjectRotation);
                        break;
                }

                if (element != null)
                {
                    // Only tables get a touch handler, which passes the tapped Table to
                    // SelectTableCommand. Elements are recreated on every paint, and the old ones
                    // are disposed by LayoutClear.
                    if( element.ObjectType == Enums.AreaSchemaObjectType.Table)
                    {
                        element.Touch += (sender, args) =>
                        {
                            Table table = sender as Table;
                            viewModel.SelectTableCommand.Execute(table);
                        };
                    }

                    viewModel.workspaceViewModel.ObjectList.Add(element);
                    // The element must also be a ContentView to be placed, and it is positioned at
                    // its Location bounds.
                    absoluteLayout.Children.Add(element as ContentView, element.Location);
                }
            }

            // This runs only after every element is already in ObjectList.
            viewModel.MatchTabletTables();
        }
        private void LayoutClear()
        {
            if (absoluteLayout?.Children is null)
                return;

            foreach (View child in absoluteLayout.Children)
                (child as ContentView as IDisposable)?.Dispose();
            absoluteLayout.Children.Clear();
        }
        private void SetContent(AbsoluteLayout content)
        {
            ScrollView scrollView = new ScrollView { Content = content };
            RefreshView refreshView = new RefreshView { Content = scrollView };
            {
                // Both bindings resolve by property name against viewModel, which is set
                // explicitly as this view's binding context.
                refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(viewModel.IsRefreshing), mode: BindingMode.TwoWay);
                refreshView.SetBinding(RefreshView.CommandProperty, nameof(viewModel.RefreshCommand), mode: BindingMode.TwoWay);
                refreshView.BindingContext = viewModel;
            }

            Content = refreshView;
        }
    }
}
