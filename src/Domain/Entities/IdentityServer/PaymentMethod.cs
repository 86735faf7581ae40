/*
 * Stores a named payment method, with AppUserId holding the owning user's key.
 */
namespace BadmintonSystem.Domain.Entities.IdentityServer
{
    public class PaymentMethod
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid AppUserId { get; set; }
    }
}
