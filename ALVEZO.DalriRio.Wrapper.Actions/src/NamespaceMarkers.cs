// Namespaces that the wrapper's files import but that hold none of the types they use.
namespace ALVEZO.DalriRio.Wrapper.Base { internal static class NamespaceMarker { } }
namespace ALVEZO.DalriRio.Wrapper.Api { internal static class NamespaceMarker { } }
namespace ALVEZO.DalriRio.Wrapper.Api.Enumerations { internal static class NamespaceMarker { } }
namespace ALVEZO.DalriRio.Wrapper.Common { internal static class NamespaceMarker { } }
namespace ALVEZO.DalriRio.Wrapper.Actions.__Internals { internal static class NamespaceMarker { } }
namespace ALVEZO.DalriRio.Wrapper.Actions.GscActionClasses { internal static class NamespaceMarker { } }
namespace ALVEZO.DalriRio.Wrapper.Actions.GscActionData_tag { internal static class NamespaceMarker { } }
