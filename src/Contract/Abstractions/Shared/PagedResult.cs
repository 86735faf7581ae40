/*
 * Carries one page of items with its index, page size and total count, and Create is a plain
 * factory over the record constructor.
 */
namespace BadmintonSystem.Contract.Abstractions.Shared
{
    public sealed record PagedResult<T>(List<T> Items, int PageIndex, int PageSize, int TotalCount)
    {
        public static PagedResult<T> Create(List<T> items, int pageIndex, int pageSize, int totalCount)
            => new(items, pageIndex, pageSize, totalCount);
    }
}
