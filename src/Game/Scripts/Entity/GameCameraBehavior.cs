/*
 * Positions the main camera every frame from the player entity. In the coffee-shop scene, an
 * entity listed as a national anchor gets a fixed camera pose. Any other entity gets a camera
 * placed above and behind it, looking at its position.
 */
using System.Collections.Generic;
using DG.Tweening;
using Framework.ECS;
using Framework.Log;
using Framework.Tool;
using JetBrains.Annotations;
using Logical;
using UnityEngine;

namespace Game.Scripts.Entity
{
  public class GameCameraBehavior : BaseBehavior
  {
    private Vector3 targetPos; 
    /// <summary>
    /// 关心的实体
    /// </summary>
    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<CharacterMoveCom>()
                                                       && entity.HasComponent<PlayerComponent>();

    public override void Update(HashSet<IEntity> entities)
    {
      foreach (var entity in entities) {
        // Without a main camera, it logs and returns, which also skips the remaining entities this
        // frame.
        var cameraTransform = Camera.main?.transform;
        if (cameraTransform == null)
        {
          HappyLog.error("Main Camera Is Nell!");
          return;
        }

        var player = entity.GetGameObject().transform;
        if (IsAnchorNationalRoomInCoffeeShop(entity))
        {
          Vector3 _camTarget = new Vector3(10.46f,13.08f,4.8264f);
          Vector3 _camTargetLocalRotation = new Vector3(47.291f,0,0);
          cameraTransform.transform.position = _camTarget;
          cameraTransform.transform.localEulerAngles = _camTargetLocalRotation;
        }
        else
        {
          var targetPoint = player.position;
          // Offset from the player: with a height of 5 and a distance of 8, a player at (0,0,0)
          // puts the camera at (0,5,-8).
          var targetPos = new Vector3(player.position.x, player.position.y + AppConst.cameraToTargetHeight,
                                      player.position.z - AppConst.cameraToTargetDistance);
          cameraTransform.transform.position = targetPos;
          cameraTransform.LookAt(targetPoint);
        }
      }
    }

    /// <summary>
    /// 判断实体是否是咖啡厅国家房的主播
    /// </summary>
    private bool IsAnchorNationalRoomInCoffeeShop([CanBeNull] IEntity entity)
    {
      // True only in the coffee-shop scene, and only when the entity's NetID matches a member Uid
      // in its own NationalAnchorMemberPool.
      if (entity == null|| !Singleton<GameSpaceInfo>.Instance.IsCoffeeShopSence())
      {
        return false;
      }

      PlayerRoomCom playerRoomCom = entity.GetComponent<PlayerRoomCom>();
      if (playerRoomCom == null)
      {
        return false;
      }

      foreach (var member in playerRoomCom.NationalAnchorMemberPool)
      {
        if (member.Uid == entity.NetID)
        {
          return true;
        }
      }
      return false;
    }
  }
}
