/*
 * Stand-in for Prism's page services (Prism is not served): alerts shown on the current page, and
 * the device service, of which nothing calls a member.
 */
using System.Threading.Tasks;

namespace Prism.Services
{
    public interface IPageDialogService
    {
        Task DisplayAlertAsync(string title, string message, string cancelButton);
    }

    public interface IDeviceService
    {
    }
}
