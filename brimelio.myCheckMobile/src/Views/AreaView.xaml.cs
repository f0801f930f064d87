/*
 * Shows one area inside a parent view. It sets the parent's title to the area name and binds to an
 * AreaViewModel built from that area. The grid column count follows device orientation: it is set
 * once during construction and again whenever a BaseView sends "OnSizeAllocatedChanged". Dispose
 * releases the view model and the subscription, and Refresh passes the view model and new data to
 * AreasView.RefreshArea.
 */
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AreaView : ContentView, IContentPage, IDisposable, IArea
    {
        AreaViewModel viewModel;
        public BaseView BaseViewParent { get; set; }
        public BaseViewModel BaseViewModel => viewModel;

        public AreaView(BaseView parent, AreaDto area)
        {
            InitializeComponent();
            this.BaseViewParent = parent;

            this.viewModel = new AreaViewModel(area);
            this.BaseViewParent.Title = area.Name;
            this.BindingContext = this.viewModel;

            // Called before subscribing so the grid has a column count even if no size message
            // ever arrives.
            SetColumnCount();
            MessagingCenter.Subscribe<BaseView>(this, "OnSizeAllocatedChanged", (engine) =>
           {
               SetColumnCount();
           });
        }
        private void SetColumnCount()
        {
            DeviceOrientations orientationType = DependencyService.Get<IDeviceOrientation>().GetOrientation();
            // Undefined falls back to the portrait count of 2; any other value leaves ColumnCount
            // unchanged.
            switch (orientationType)
            {
                case DeviceOrientations.Portrait:
                case DeviceOrientations.Undefined:
                    viewModel.ColumnCount = 2;
                    break;
                case DeviceOrientations.Landscape:
                    viewModel.ColumnCount = 4;
                    break;
            }

        }

        public virtual void Dispose()
        {
            // The null check makes a second Dispose do nothing, so the unsubscribe also runs only
            // once.
            if (null != viewModel)
            {
                viewModel.Dispose();
                viewModel = null;
                MessagingCenter.Unsubscribe<BaseView>(this, "OnSizeAllocatedChanged");
            }
        }

        public Task OnReturnAsync()
        {
            return Task.CompletedTask;
        }

        public Task OnSaveAsync()
        {
            return Task.CompletedTask;
        }

        public Task<bool> Refresh(AreaDto area)
        {
            // After Dispose, the view model passed here is null.
            return AreasView.RefreshArea(this.viewModel, area);
        }
    }
}
