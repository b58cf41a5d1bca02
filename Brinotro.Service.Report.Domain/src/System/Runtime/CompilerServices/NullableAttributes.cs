#pragma warning disable 1591

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event |
        AttributeTargets.Parameter | AttributeTargets.ReturnValue |
        AttributeTargets.GenericParameter,
        AllowMultiple = false,
        Inherited = false)]
    sealed partial class NullableAttribute : Attribute
    {
        /// <summary>
        /// Wraps the one byte in a one-element array, the same shape the array constructor stores.
        /// </summary>
        public NullableAttribute(byte n)
        {
            this.NullableFlags = new[] { n };
        }

        public NullableAttribute(byte[] n)
        {
            this.NullableFlags = n;
        }
    }

    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Struct |
        AttributeTargets.Method | AttributeTargets.Interface |
        AttributeTargets.Delegate,
        AllowMultiple = false, Inherited = false)]
    sealed partial class NullableContextAttribute : Attribute
    {
        public NullableContextAttribute(byte n)
        {
            this.Flag = n;
        }
    }
}
