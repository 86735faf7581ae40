using System.Threading.Tasks;

namespace BadmintonSystem.Infrastructure.Seed;

/// <summary>
/// Interface dùng để seed dữ liệu vào database.
/// </summary>
public interface IDbSeeder
{
    /// <summary>
    /// Thực hiện việc seed dữ liệu.
    /// </summary>
    Task SeedAsync();
}
