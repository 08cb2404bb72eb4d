// Stand-in for the namespaces that src/ only names in using lines (their assemblies are absent).
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Rendering { }
namespace UnityEngine.Rendering.PostProcessing { }
namespace UnityEngine.Purchasing { }
namespace UnityEngine.Networking { }
namespace EnhancedUI.EnhancedScroller { }
