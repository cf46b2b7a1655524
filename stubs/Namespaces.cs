// Empty declarations of the namespaces that scripts import and use nothing from (their packages are
// not part of this build): an imported namespace must exist for the import to compile.
namespace UnityEngine.Purchasing { }
namespace UnityEngine.Purchasing.Security { }
namespace UnityEngine.SocialPlatforms.Impl { }
namespace GooglePlayGames.BasicApi.Multiplayer { }
namespace GooglePlayGames.BasicApi.SavedGame { }
namespace GooglePlayGames.OurUtils { }
namespace GooglePlayGames.Native { }
namespace GooglePlayGames.Native.PInvoke { }
namespace GooglePlayGames.Native.Cwrapper { }
namespace Stores { }
namespace DoozyUI { }
