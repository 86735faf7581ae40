/*
 * Wraps a value in Result<TValue>, and the static Success lets callers have the type argument
 * inferred from the value.
 */
namespace BadmintonSystem.Contract.Abstractions.Shared
{
    public static class Result
    {
        public static Result<TValue> Success<TValue>(TValue value) => new(value);
    }

    public sealed class Result<TValue>(TValue value)
    {
        public TValue Value { get; } = value;
    }
}
