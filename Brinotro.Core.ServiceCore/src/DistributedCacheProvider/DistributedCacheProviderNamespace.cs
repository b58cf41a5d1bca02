namespace Brinotro.Core.ServiceCore.DistributedCacheProvider
{
    // Imported by four CDS controllers that use nothing from it; this type only makes the namespace
    // exist in the assembly.
    internal static class DistributedCacheProviderNamespace
    {
    }
}
