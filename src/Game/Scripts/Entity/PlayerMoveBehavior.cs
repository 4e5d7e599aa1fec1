/*
 * Moves the local player through its CharacterController each frame and turns it gradually toward
 * the movement direction. It also shows or hides a heart effect based on gesture state and reports
 * open and close to the server with a statusReq. Update stores characterAniCom and _curLoopEntity
 * for each entity before calling the helpers that read them. The effect is a single instance held
 * by this behavior and destroyed in Destroy.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Log;
using Game.Script.Launcher.SelbeTor;
using Msg;
using UnityEngine;

namespace Game.Scripts.Entity
{
  public class PlayerMoveBehavior : BaseBehavior
  {
    // 人物动画播放对象
    private CharacterAniCom characterAniCom;
    private IEntity _curLoopEntity;

    private GameObject _rotateEffect;

    /// <summary>
    /// 关心的实体
    /// </summary>
    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<CharacterMoveCom>() && entity.HasComponent<PlayerComponent>();


    public override void Start()
    {
      base.Start();
      // Makes transform changes sync to the physics system automatically, so rotations written
      // here are visible to later CharacterController moves.
      Physics.autoSyncTransforms = true;
    }

    public override void Update(HashSet<IEntity> entities)
    {
      foreach (var entity in entities) {
        _curLoopEntity = entity;
        //获取CharacterController组件
        var controller = entity.GetGameObject().GetComponent<CharacterController>();
        if (controller == null)
        {
          // Only this entity is skipped; the ones after it still move this frame.
          continue;
        }
        //获取PlayerComponent , TeamList  , MoveCom    
        var moveCom = entity.GetComponent<CharacterMoveCom>();
        var playerGestureCom = entity.GetComponent<PlayerGestureCom>(); 
        characterAniCom = entity.GetComponent<CharacterAniCom>();
        // 人物坐标移动
        SetPlayerMove(controller, moveCom, playerGestureCom);
        // 人物朝向旋转
        SetPlayerRotate(moveCom,entity.GetGameObject().transform);
      }
    }

    public override void Destroy()
    {
      base.Destroy();
      if (_rotateEffect)
      {
        Object.Destroy(_rotateEffect);
      }
    }

    /// <summary>
    /// 设置人物移动
    /// </summary>
    private void SetPlayerMove(CharacterController controller, CharacterMoveCom moveCom,PlayerGestureCom playerGestureCom)
    {
      // Displacement per frame: direction (1,0,0), Speed 5 and deltaTime 0.02 move 0.1 units along
      // x.
      Vector3 move = moveCom.moveDirection * AppConst.Speed * Time.deltaTime;
      controller.Move(move);
      if (playerGestureCom != null)
      {
        // While running, positions feed gesture tracking and may show the effect. Any other state
        // hides the effect and resets the gesture.
        if (characterAniCom.AniState == CharacterAniStateEnum.run)
        {
          playerGestureCom.PushPoint(controller.transform.position);
          EffectShow(playerGestureCom,controller.transform);
        }
        else
        {
          EffectHide();
          playerGestureCom.ResetInfo();
        }
      }
    }

    /// <summary>
    /// 设置人物旋转
    /// </summary>
    private void SetPlayerRotate(CharacterMoveCom moveCom, Transform tran)
    {
      //转向平滑处理
      Vector3 moveDir = new Vector3(moveCom.moveDirection.x, 0, moveCom.moveDirection.z);
      Vector3 currentDir = tran.forward;
      // Adds the scaled horizontal direction to the current forward. Assigning forward uses only
      // the direction, so forward (0,0,1) plus (0.5,0,0) turns the player partway toward +x.
      currentDir += moveDir * (Time.deltaTime * AppConst.RotationSpeed);
      tran.forward = currentDir;
    }

    private void EffectShow(PlayerGestureCom playerGestureCom,Transform parent)
    {
      if (playerGestureCom.IsEffect())
      {
        // WhirlOpen is sent when the effect is created, and again whenever an inactive effect is
        // reactivated.
        if (_rotateEffect == null)
        {
          _rotateEffect = Object.Instantiate(Resources.Load<GameObject>("Effect/HeartEffect"));
          _rotateEffect.transform.SetParent(parent);
          _rotateEffect.transform.localPosition = new Vector3(0,1.2f,0);
          _rotateEffect.transform.localRotation = Quaternion.Euler(-90,0,0);
          _rotateEffect.transform.localScale = Vector3.one;
          SendPlayerStatus(_curLoopEntity,CharacterAniStateEnum.WhirlOpen);
        }
        if (!_rotateEffect.activeSelf)
        {
          _rotateEffect.SetActive(true);
          SendPlayerStatus(_curLoopEntity,CharacterAniStateEnum.WhirlOpen);
        }
      }
      else if(playerGestureCom.CurMoveState == PlayerGestureCom.MoveState.Reverse || playerGestureCom.CurMoveState == PlayerGestureCom.MoveState.Null)
      {
        EffectHide();
      }
    }
    private void EffectHide()
    {
      // WhirlColse is sent only when a visible effect is hidden, so repeated hide calls on later
      // frames send nothing.
      if (_rotateEffect && _rotateEffect.activeSelf)
      {
        _rotateEffect.SetActive(false);
        SendPlayerStatus(_curLoopEntity,CharacterAniStateEnum.WhirlColse);
      }
    }

    /// <summary>
    /// 发送状态消息
    /// </summary>
    private void SendPlayerStatus(IEntity playerEntity,CharacterAniStateEnum status)
    {
      // Without a current entity there is no uid to report, so nothing is sent.
      if (playerEntity == null)
      {
        return;
      }
      statusReq statusReq = new statusReq();
      statusReq.Uid = playerEntity.NetID;
      statusReq.ActionStatus = (int)status;
      Init.Net.Send(statusReq);
    }
  }
}
