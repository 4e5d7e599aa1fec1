using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;

namespace Logical
{
    /// <summary>
    /// The space the player is in, as the server's sceneReadyResp named it. Town ids: "01" a home
    /// (space id = the owner's uid), "02" the square, "03" the coffee shop.
    /// </summary>
    public class GameSpaceInfo : Singleton<GameSpaceInfo>
    {
        private string _townId;
        private string _spaceId;
        private string _spaceName;

        public void SetGameSpaceInfo(string townId, string spaceId, string spaceName)
        {
            _townId = townId;
            _spaceId = spaceId;
            _spaceName = spaceName;
        }

        public string GetCurrentTownId() => _townId;

        public string GetCurrentSpaceName() => _spaceName;

        public bool IsHomeSence(string townId) => townId == "01";

        public bool IsMyHomeSence() => IsHomeSence(_townId) && _spaceId == Init.Account.Uid;

        public bool IsSquareSence() => _townId == "02";

        public bool IsCoffeeShopSence() => _townId == "03";

        /// <summary>
        /// True while the own player is playing on the football pitch.
        /// </summary>
        public bool IsFootBallField() =>
            Init.EcsWorld.GetPlayerEntity()?.GetComponent<PlaceCom>()?.CurPlayerPlace == PlaceCom.PlayerPlace.FootBall;

        /// <summary>
        /// Whether a trip to the space may be offered: the same check as CheckTownIdAndSpaceId.
        /// </summary>
        public bool CheckCanTryEnter(string townId, string spaceId, out string msg) =>
            CheckTownIdAndSpaceId(townId, spaceId, out msg);

        /// <summary>
        /// False, with the reason in msg, for a town that does not exist or the space the player
        /// is already in.
        /// </summary>
        public bool CheckTownIdAndSpaceId(string townId, string spaceId, out string msg)
        {
            msg = null;
            if (townId != "01" && townId != "02" && townId != "03")
            {
                msg = "没有这个地方";
                return false;
            }
            if (townId == _townId && (!IsHomeSence(townId) || spaceId == _spaceId))
            {
                msg = "已经在这里了";
                return false;
            }
            return true;
        }
    }
}
