/*
 * URLService implements IURLService, which asks for no members, and adds none.
 */
using OnlyOneName.Interfaces;

namespace OnlyOneName.Services
{
    public class URLService : IURLService
    {
    }
}
