/*
 * Reports an unknown user id, putting that id into the message the API returns.
 */
namespace BadmintonSystem.Domain.Exceptions.IdentityException
{
    public sealed class AppUserNotFoundException(Guid userId)
        : NotFoundException($"The user with the id {userId} was not found.")
    {
    }
}
