/*
 * Exposes AppUsers to Entity Framework Core, so payment methods are reached through each user's
 * PaymentMethods navigation rather than a set of their own.
 */
using BadmintonSystem.Domain.Entities.IdentityServer;
using Microsoft.EntityFrameworkCore;

namespace BadmintonSystem.Persistence
{
    public sealed class ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : DbContext(options)
    {
        public DbSet<AppUser> AppUsers { get; set; }
    }
}
