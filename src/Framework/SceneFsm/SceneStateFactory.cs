/*
 * Builds the table from each SceneState value to its state object. Six states are registered.
 * Every call creates new instances, so callers keep one dictionary to share state such as
 * LoadingState's target.
 */
using System.Collections.Generic;
using Framework.SceneFsm.Fsm;

namespace Framework.SceneFsm
{
    public class SceneStateFactory
    {
        public static Dictionary<SceneState, SceneStateBase> GetSceneState()
        {
            return new Dictionary<SceneState, SceneStateBase>
            {
                { SceneState.LauncherState, new LauncherState() },
                { SceneState.LoginState, new LoginState() },
                { SceneState.LoadingState, new LoadingState() },
                { SceneState.HomeState, new HomeState() },
                { SceneState.SquareState, new SquareState() },
                { SceneState.CoffeeShop, new CoffeeShopState() }
            };
        }
    }
}
