/*
 * Result types report success or failure with an optional error message, and the generic forms add
 * a Data payload. The Success and Error subclasses only preset these values in their constructors.
 */
namespace Brinotro.Core.Domain.Results
{
    /// <summary>
    /// Outcome of a request: success, or an error with its message.
    /// </summary>
    public class Result
    {
        public bool IsSuccess { get; set; }

        public string? ErrorMessage { get; set; }
    }

    public class Result<T> : Result
    {
        public T? Data { get; set; }
    }

    public class ResultSuccess : Result
    {
        public ResultSuccess() => IsSuccess = true;
    }

    public class ResultSuccess<T> : Result<T>
    {
        public ResultSuccess(T data)
        {
            IsSuccess = true;
            Data = data;
        }
    }

    public class ResultError : Result
    {
        /// <summary>
        /// IsSuccess keeps its default of false.
        /// </summary>
        public ResultError(string errorMessage) => ErrorMessage = errorMessage;
    }

    public class ResultError<T> : Result<T>
    {
        public ResultError(string errorMessage) => ErrorMessage = errorMessage;
    }
}
