/*
 * Declares an AutoMapper profile mapping PaymentMethod entities to PaymentMethodByUserResponse,
 * copying Id and Name by matching member names.
 */
using AutoMapper;
using BadmintonSystem.Contract.Services.V1.User.Response;
using BadmintonSystem.Domain.Entities.IdentityServer;

namespace BadmintonSystem.Application.Mapping
{
    public sealed class ServiceProfile : Profile
    {
        public ServiceProfile() => CreateMap<PaymentMethod, PaymentMethodByUserResponse>();
    }
}
