/*
 * Builds a tabbed page with one tab per area from AreasViewModel, using a tablet layout when the
 * device is a tablet and the area has a schema. The view model calls back into LoadAreas once its
 * data is ready, and OnAppearing starts that load each time the page is shown. Refresh requests
 * arrive through MessagingCenter from OrderViewModel and are offered to each tab's IArea content
 * until one accepts. Switching tabs refreshes the newly selected tab. The static RefreshArea
 * reloads one area's view model and its session cache entry.
 */
using brimelio.myCheckMobile.Cache;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    public partial class AreasView
    {
        AreasViewModel viewModel;

        public AreasView()
        {
            InitializeComponent();

            viewModel = new AreasViewModel();
            
            Title = Translator.GetTranslation("AreasTitle");
            
            // The subscription uses the refresh notification name as its key and is removed only
            // in the finalizer.
            MessagingCenter.Subscribe<OrderViewModel>(this, AreaNotificationType.Refresh.ToString(), (vm) => RefreshArea(vm.Area));
            // The tabs are built only when the view model invokes this callback after its data has
            // loaded.
            viewModel.LoadedAreas = LoadAreas;
            Xamarin.Forms.PlatformConfiguration.AndroidSpecific.TabbedPage.SetIsSmoothScrollEnabled(tabbedPage, !Settings.IsCompatibilityModeSettings);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.LoadData();
        }

        ~AreasView()
        {
            MessagingCenter.Unsubscribe<OrderViewModel>(this, AreaNotificationType.Refresh.ToString());
            if (viewModel != null)
            {
                viewModel.Dispose();
                viewModel = null;
            }
        }

        void LoadAreas()
        {
            // Tab creation changes the UI, so it runs on the main thread; an empty or null area
            // list leaves the page unchanged.
            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                if ((viewModel?.AreaList?.Count() ?? 0) == 0)
                {
                    return Task.CompletedTask;
                }

                // BatchBegin and BatchCommit group all the child additions, and the finally block
                // makes sure the commit runs even if building a tab throws.
                BatchBegin();
                try
                {
                    foreach (var area in viewModel.AreaList)
                    {
                        var temp_area_view = new BaseView { Title = area.Name, IconImageSource = ImageSource.FromFile("star.png") };

                        ContentView contentView;
                        if (Device.Idiom == TargetIdiom.Tablet && area.AreaSchema != null)
                        {
                            contentView = new Tablet.AreaView(temp_area_view, area);
                        }
                        else
                        {
                            contentView = new AreaView(temp_area_view, area);
                        }

                        temp_area_view.SetContent(contentView, NavigationService.ContentType.Area, false, BaseView.ToolbarType.None);

                        Children.Add(temp_area_view);
                    }
                }
                finally
                {
                    BatchCommit();
                }

                return Task.CompletedTask;
            });
        }

        async void RefreshArea(AreaDto model)
        {
            await Static.ExecuteSafeAsync(async () =>
            {
                if (Children == null) return;
                // The loop stops at the first child whose content reports a successful refresh, so
                // at most one tab handles each message.
                foreach (Page child in Children)
                    if (await TryRefresh(child, model))
                        break;
            });
        }

        async void CurrentAreaChanged(object sender, EventArgs e)
        {
            // No model is passed here, so the selected tab's content refreshes with a null area.
            await Static.ExecuteSafeAsync(() => TryRefresh(CurrentPage));
        }

        static async Task<bool> TryRefresh(object content, AreaDto model = null)
        {
            // A page that is not a BaseView, or content that is not an IArea, yields false.
            if (content is BaseView view)
                return await ((view.CurrentContent as IArea)?.Refresh(model) ?? Task.FromResult(false));

            return false;
        }

        public static Task<bool> RefreshArea(AreaViewModel viewModel, AreaDto model)
        {
            // A null model matches any loaded area, so the reload happens only when its key equals
            // the current area's PublicKey or no model is given.
            return Static.ExecuteSafeAsync(async () =>
            {
                // if not logged in (==> data not loaded) or current area not loaded yet OR if set current area is not the one wanting to refresh
                if (Static.CurrentUser == null || viewModel.Area == null || (model != null && model.PublicKey != viewModel.Area.PublicKey))
                    return false;

                await viewModel.LoadData(false);
                // After the view model reloads, the session cache entry for the same PublicKey is
                // loaded too.
                await Xamarin.Forms.DependencyService.Get<DataCache>().UserSessionData(session =>
                {
                    session.Area(viewModel.Area.PublicKey).Load();
                    return Task.CompletedTask;
                });

                return true;
            });
        }
    }
}
