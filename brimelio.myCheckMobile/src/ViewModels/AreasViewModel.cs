/*
 * Holds the list of areas, fetched from the data service and kept for later calls. LoadedAreas
 * fires after each fetch.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace brimelio.myCheckMobile.ViewModels
{
    public class AreasViewModel : BaseViewModel
    {
        public Action LoadedAreas { get; set; }

        public IEnumerable<AreaDto> AreaList { get; private set; }

        public AreasViewModel()
        {
            AreaList = new AreaDto[] { };
        }

        public Task LoadData()
        {
            // A non-empty list counts as already loaded. An empty result from the service is
            // fetched again on the next call.
            if (AreaList.Count() > 0)
            {
                return Task.CompletedTask;
            }

            return ExecuteAsync<IEnumerable<AreaDto>>(async _ =>
            {
                AreaList = await DataService.GetAreas();

                LoadedAreas?.Invoke();
            }, null, true);
        }
    }
}
