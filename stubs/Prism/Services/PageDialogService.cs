/*
 * Stand-in for Prism's page services (Prism is not served): an alert is shown on the page that is
 * shown, the innermost current page of the app's main page. Nothing calls a member of the device
 * service.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Prism.Services
{
    public class PageDialogService : IPageDialogService
    {
        readonly Application _application;

        public PageDialogService(Application application)
        {
            _application = application;
        }

        public Task DisplayAlertAsync(string title, string message, string cancelButton)
        {
            var page = _application.MainPage;
            while (page is IPageContainer<Page> container)
                page = container.CurrentPage;
            return page.DisplayAlert(title, message, cancelButton);
        }
    }

    public class DeviceService : IDeviceService
    {
    }
}
