// Stands in for Android namespaces that the app only imports (Mono.Android): Android.Hardware, Android.Media,
// Android.Gestures, Android.Views.Accessibility. Each holds one placeholder type so that the
// namespace exists.
namespace Android.Hardware { internal static class NamespaceMarker { } }
namespace Android.Media { internal static class NamespaceMarker { } }
namespace Android.Gestures { internal static class NamespaceMarker { } }
namespace Android.Views.Accessibility { internal static class NamespaceMarker { } }
