/*
 * The scene states that ChangeSceneState moves between.
 */
namespace Framework.SceneFsm
{
    public enum SceneState
    {
        None,
        LauncherState,
        LoginState,
        LoadingState,
        HomeState,
        SquareState,
        CoffeeShop
    }
}
