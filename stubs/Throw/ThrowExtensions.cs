// Stand-in for the package Throw (not served here): the ThrowIfNull() guard that 009 MaximoService,
// 014 GenericHubClient and 021 MaximoWebServiceClient call on their arguments.
using System.Runtime.CompilerServices;

namespace Throw
{
    public static class ThrowExtensions
    {
        /// <summary>Throws ArgumentNullException, named after the checked expression, when the value is null.</summary>
        public static T ThrowIfNull<T>(this T value, [CallerArgumentExpression(nameof(value))] string paramName = null)
        {
            if (value is null)
            {
                throw new ArgumentNullException(paramName);
            }

            return value;
        }
    }
}
