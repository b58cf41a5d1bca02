using System.Collections;

namespace Brinotro.Core.Domain.Helpers
{
    public static class Helper
    {
        /// <summary>
        /// Complex here means a class other than string; every value type, including every struct,
        /// returns false.
        /// </summary>
        public static bool IsComplexType(Type type)
        {
            if (type == null)
            {
                return false; // Null, so it's not complex.
            }
            if (!type.IsClass)
            {
                return false; // Not a reference type, so it's not complex.
            }
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal))
            {
                return false; // Primitive, enum, string, and decimal are not complex types.
            }
            if (Nullable.GetUnderlyingType(type) != null)
            {
                return false; // Nullable types are not considered complex.
            }
            // Never reached with a value type, since IsClass already returned false for them.
            if (type.IsValueType)
            {
                // Common value types like DateTime, TimeSpan, and Guid are not considered complex.
                if (type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(DateTimeOffset))
                {
                    return false;
                }
            }
            // If it's not any of the above, consider it a complex type.
            return true;
        }

        public static bool IsCollection(Type type)
        {
            // A string also counts, because it implements IEnumerable.
            return typeof(IEnumerable).IsAssignableFrom(type);
        }
    }
}
