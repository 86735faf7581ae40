/*
 * Base for not-found errors; Program's middleware turns any of them into a 404 response.
 */
namespace BadmintonSystem.Domain.Exceptions
{
    public abstract class NotFoundException(string message) : Exception(message)
    {
    }
}
