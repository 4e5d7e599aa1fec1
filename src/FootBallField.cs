using System.Collections.Generic;
using Framework.Event.Args;
using Game.Scripts.Entity;
using UnityEngine;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

/// <summary>
/// The football pitch of the square, at its centre. A player who comes within Range enters the
/// pitch's stands (EnterSGRangeReqEvent) and going away leaves them; while the player is in the
/// stands or on the pitch, the interaction button offers to join a team or to leave the pitch.
/// </summary>
public class FootBallField : MonoBehaviour
{
    public float Range = 15;
    private bool _isNear;
    private PlaceCom.PlayerPlace _shownPlace = PlaceCom.PlayerPlace.Nil;

    private void Update()
    {
        var playerEntity = SelbeTorInit.EcsWorld.GetPlayerEntity();
        if (playerEntity == null)
        {
            return;
        }

        // A player on the pitch leaves it by the button, not by walking away.
        var place = playerEntity.GetComponent<PlaceCom>().CurPlayerPlace;
        bool isNear = Vector3.Distance(playerEntity.GetGameObject().transform.position, transform.position) <= Range;
        if (isNear != _isNear && place != PlaceCom.PlayerPlace.FootBall)
        {
            _isNear = isNear;
            SelbeTorInit.Event.FireNow(new EnterSGRangeReqEvent());
        }

        if (place == _shownPlace)
        {
            return;
        }
        _shownPlace = place;
        if (place == PlaceCom.PlayerPlace.FootBallScope || place == PlaceCom.PlayerPlace.FootBall)
        {
            SelbeTorInit.UIRoot.Show<PlayerInteractionPanel>(new Dictionary<string, object>
            {
                {"ObjectPos", transform.position},
                {"InteractionObj", InteractionObj.FootBall},
                {"IsEnter", place == PlaceCom.PlayerPlace.FootBallScope}
            });
        }
        else
        {
            SelbeTorInit.UIRoot.Hide<PlayerInteractionPanel>();
        }
    }
}
