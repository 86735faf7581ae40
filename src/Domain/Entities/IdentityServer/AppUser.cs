/*
 * Models a user and their payment methods; the collection is virtual so lazy-loading proxies can
 * load it.
 */
namespace BadmintonSystem.Domain.Entities.IdentityServer
{
    public class AppUser
    {
        public Guid Id { get; set; }

        public virtual ICollection<PaymentMethod> PaymentMethods { get; set; }
    }
}
