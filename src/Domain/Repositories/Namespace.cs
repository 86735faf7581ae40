namespace BadmintonSystem.Domain.Repositories
{
}
