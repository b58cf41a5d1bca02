// Namespaces that service files import but take nothing from. A namespace reaches other
// assemblies only through a type in it, hence one empty internal class each.
namespace Brinotro.Core.Domain.Contants { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Domain { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Email { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Factory { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.FileGenerator { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Http { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Http.Constants { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Http.Enums { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Http.Request { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Http.Response { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Models { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.ODatas.Queries { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Options.MicroserviceRequests { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.QueryStrings { internal static class NamespaceAnchor { } }
namespace Brinotro.Core.Domain.Specifications { internal static class NamespaceAnchor { } }
