/*
 * Internal page contract: async return and save hooks, the page's BaseViewModel, and disposal
 * through IDisposable.
 */
using System;
using System.Threading.Tasks;
using brimelio.myCheckMobile.ViewModels;

namespace brimelio.myCheckMobile.Interfaces
{
    interface IContentPage : IDisposable
    {
        Task OnReturnAsync();
        Task OnSaveAsync();
        BaseViewModel BaseViewModel { get; }
    }
}
