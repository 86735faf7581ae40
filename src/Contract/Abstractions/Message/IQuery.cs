/*
 * Marks a MediatR request as a read query whose reply is wrapped in Result<TResponse>.
 */
using BadmintonSystem.Contract.Abstractions.Shared;
using MediatR;

namespace BadmintonSystem.Contract.Abstractions.Message
{
    public interface IQuery<TResponse> : IRequest<Result<TResponse>>
    {
    }
}
