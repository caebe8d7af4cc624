/*
 * Reports whether an operation succeeded without throwing: the base class holds the success flag
 * and error text, and its static Ok and Fail build the generic subclass, which adds a value.
 */
namespace CNCReportPlus.Models
{
    /// <summary>
    /// Outcome of an operation that can fail without throwing.
    /// </summary>
    public class Result
    {
        protected Result(bool isSuccess, string error)
        {
            IsSuccess = isSuccess;
            Error = error;
        }

        public bool IsSuccess { get; }

        public string Error { get; }

        public static Result<T> Ok<T>(T value) => new Result<T>(value, true, null);

        /// <summary>
        /// A failed result carries default(T) as its value, so callers check IsSuccess before
        /// reading Value.
        /// </summary>
        public static Result<T> Fail<T>(string error) => new Result<T>(default(T), false, error);
    }

    public class Result<T> : Result
    {
        internal Result(T value, bool isSuccess, string error) : base(isSuccess, error)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
