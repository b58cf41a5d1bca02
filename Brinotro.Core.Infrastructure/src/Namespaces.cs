// Namespaces that service files import but take nothing from. A namespace reaches other
// assemblies only through a type in it, hence one empty internal class.
namespace Brinotro.Core.Infrastructure.DataAccess.Repositories { internal static class NamespaceAnchor { } }
