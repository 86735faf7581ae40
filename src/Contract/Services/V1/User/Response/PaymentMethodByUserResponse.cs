/*
 * Shapes a payment method for API responses, filled by AutoMapper from the entity's Id and Name.
 */
namespace BadmintonSystem.Contract.Services.V1.User.Response
{
    public sealed class PaymentMethodByUserResponse
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
