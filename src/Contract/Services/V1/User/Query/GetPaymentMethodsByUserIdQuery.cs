/*
 * Asks through MediatR for one user's payment methods as a paged result, identifying the user only
 * by the GUID in UserId.
 */
using BadmintonSystem.Contract.Abstractions.Message;
using BadmintonSystem.Contract.Abstractions.Shared;
using BadmintonSystem.Contract.Services.V1.User.Response;

namespace BadmintonSystem.Contract.Services.V1.User.Query
{
    public sealed record GetPaymentMethodsByUserIdQuery(Guid UserId)
        : IQuery<PagedResult<PaymentMethodByUserResponse>>;
}
