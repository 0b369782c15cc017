// Namespaces that the sources name in using lines. C# knows a namespace only through a type
// declared in it, so each holds one empty marker and nothing else.
namespace ECO.Common { static class NamespaceMarker { } }
namespace ECO.Function { static class NamespaceMarker { } }
namespace ECO.Model { static class NamespaceMarker { } }
namespace ECO.DB { static class NamespaceMarker { } }
namespace ECO.DB.Model { static class NamespaceMarker { } }
namespace ECO.DB.Platform { static class NamespaceMarker { } }
namespace ECO.Toolkit.Controls { static class NamespaceMarker { } }
namespace ECO.Toolkit.Lib { static class NamespaceMarker { } }
