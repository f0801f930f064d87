/*
 * Contract for refreshing from an AreaDto, reporting a bool outcome asynchronously.
 */
using System.Threading.Tasks;
using brimelio.myCheckMobile.Shared.Models;

namespace brimelio.myCheckMobile.Interfaces
{
    public interface IArea
    {
        Task<bool> Refresh(AreaDto area);
    }
}
