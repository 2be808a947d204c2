// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
// Namespaces the project imports without using anything in them; one type each so that they exist in the assembly.
namespace Flekosoft.Common.Threading { internal static class NamespaceMarker { } }
namespace Flekosoft.Common.Helpers { internal static class NamespaceMarker { } }
namespace Flekosoft.Common.Extensions { internal static class NamespaceMarker { } }
namespace Flekosoft.Common.Configuration { internal static class NamespaceMarker { } }
namespace Flekosoft.Common.Collection.DisposableContainer { internal static class NamespaceMarker { } }
namespace Flekosoft.Common.Serializing.Json { internal static class NamespaceMarker { } }
