// Stand-in for the Unity namespaces that bolt1.LevelTargets.cs imports without using any of
// their types; each needs one type to exist.
namespace UnityEngine.UI { internal static class Placeholder { } }
namespace UnityEngine.SocialPlatforms.Impl { internal static class Placeholder { } }
namespace UnityEngine.SocialPlatforms.GameCenter { internal static class Placeholder { } }
