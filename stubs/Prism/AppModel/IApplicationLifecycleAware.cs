/*
 * Stand-in for Prism's lifecycle interfaces (Prism is not served). The view models implement them;
 * nothing calls their members, so they have none.
 */
namespace Prism.AppModel
{
    public interface IApplicationLifecycleAware
    {
    }

    public interface IPageLifecycleAware
    {
    }

    public interface IActiveAware
    {
    }
}
