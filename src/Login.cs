// Types that only signatures of this code name: declared empty.
namespace Login
{
    internal class RegisterNewUserDependency
    {
    }

    internal class SplashLoginGUIMessageType
    {
    }
}
