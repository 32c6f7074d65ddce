// Stand-in for Mono.Android namespaces that the app imports and uses nothing from: each holds only an
// internal anchor so that its using directive compiles.
namespace Android.Text.Style { static class NamespaceAnchor { } }
namespace Android.Graphics.Drawables.Shapes { static class NamespaceAnchor { } }
namespace Android.Drm { static class NamespaceAnchor { } }
namespace Android.Provider { static class NamespaceAnchor { } }
namespace Android.Preferences { static class NamespaceAnchor { } }
namespace Android.Accounts { static class NamespaceAnchor { } }
namespace Android.Animation { static class NamespaceAnchor { } }
namespace Javax.Security.Auth { static class NamespaceAnchor { } }
namespace Java.Security { static class NamespaceAnchor { } }
namespace Java.Net { static class NamespaceAnchor { } }
namespace Org.Json { static class NamespaceAnchor { } }
