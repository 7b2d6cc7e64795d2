/*
 * Declares IURLService, an interface with no members, which URLService implements.
 */
namespace OnlyOneName.Interfaces
{
    public interface IURLService
    {
    }
}
