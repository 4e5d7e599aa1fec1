/*
 * Feeds server movement data into each character's CharacterMoveCom queues and snaps characters to
 * server-fixed positions. A position push clears the rotation and compensation queues, appends
 * every mapped point and rotation, and adds two extrapolated points past the last one. An OpenMC
 * push is turned into a ConstraintPlayPosEvent. The constraint handler then empties all queues and
 * writes the transform position directly. Network listener handles are collected in the UnListen
 * list and released in reverse order in Destroy.
 */
using System.Collections.Generic;
using DG.Tweening;
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Net;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Tools;
using Msg;
using UnityEngine;
using PosPush = Msg.posPush;

namespace Game.Scripts.Entity
{
  public class CharacterMoveController : BaseController
  {
    /// <summary>
    /// 关心的实体
    /// </summary>
    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<CharacterComponent>() && entity.HasComponent<CharacterMoveCom>();
    private UnSubscribe _constraintPlayPosEvent;

    public override void Start()
    {
      UnListen.Add(Init.Net.Listen<PosPush>(OnOtherPlayerMove)); //监听服务器基于Pos模块的Push
      UnListen.Add(Init.Net.Listen<OpenMCPush>(NationalOpenMCPushCallBack));
      _constraintPlayPosEvent = Init.Event.Subscribe<ConstraintPlayPosEvent>(ConstraintCharacterPos); //角色位置约束
    }

    public override void Destroy()
    {
      base.Destroy();
      // Releases listeners from last to first, then clears the list so a second Destroy has
      // nothing to invoke.
      for (int i = UnListen.Count - 1; i >= 0; i--)
      {
        UnListen[i]?.Invoke();
      }
      UnListen.Clear();
      _constraintPlayPosEvent?.Invoke();
    }
    
    /// <summary>
    /// 角色固定状态回调
    /// </summary>
    private void NationalOpenMCPushCallBack(OpenMCPush data)
    {
      if (data.Base == null)
      {
        return;
      }
      string uid = data.Base.Uid;
      Vector3 playPos;
      // On stage the character is lifted to height 0.6; otherwise it stands at 0. Server PosY maps
      // to Unity's z axis.
      if (data.OnStage)
      {
        playPos = new Vector3(DataMapper.MapPos2Float(data.PosX), 0.6f, DataMapper.MapPos2Float(data.PosY));
      }
      else
      {
        playPos = new Vector3(DataMapper.MapPos2Float(data.PosX),0,DataMapper.MapPos2Float(data.PosY));
      }
      Init.Event.FireNow(new ConstraintPlayPosEvent(playPos,ConstraintPlayPosEvent.ConstraintObject.Character,uid));
    }

    private void OnOtherPlayerMove(PosPush push)
    {
      if (string.IsNullOrEmpty(push.Uid))
      {
        Init.Event.Fire(new HappyExceptionEvent(400, $"位置移动服务端返回uid为空"));
        return;
      }

      var entity = Init.EcsWorld.GetEntityByNetID(push.Uid);
      if (entity == null)
      {
        Init.Event.Fire(new HappyExceptionEvent(400, $"本地数据没有 {push.Uid} 的玩家，但是服务端push了位置信息"));
        return;
      }
      var moveCom = entity.GetComponent<CharacterMoveCom>();
      moveCom.CompensatePosQueue.Clear();
      moveCom.CharacterRotQueue.Clear();
      // CharacterPosQueue is not cleared above, so these points are appended after any that are
      // still queued.
      for (int i = 0; i < push.Allpos.Count; i++)
      {
        // Server axes are swapped: PosZ becomes Unity's height (y) and PosY becomes depth (z).
        Vector3 point = new Vector3(DataMapper.MapPos2Float(push.Allpos[i].PosX),
                                    DataMapper.MapPos2Float(push.Allpos[i].PosZ),
                                    DataMapper.MapPos2Float(push.Allpos[i].PosY));
        moveCom.CharacterPosQueue.Enqueue(point);
        moveCom.CharacterRotQueue.Enqueue(DataMapper.MapPos2Float(push.Allpos[i].Rotation));
      }
      // Extrapolates beyond the last point, using the first point as the reference. With the first
      // point at x=0 and the last at x=9, the step is (9-0)/9 = 1, so the compensation points are
      // x=10 and x=11.
      float lastPosY = DataMapper.MapPos2Float(push.Allpos[push.Allpos.Count - 1].PosY);
      float nextPosY = DataMapper.MapPos2Float(push.Allpos[0].PosY);
      float lastPosX = DataMapper.MapPos2Float(push.Allpos[push.Allpos.Count-1].PosX);
      float nextPosX = DataMapper.MapPos2Float(push.Allpos[0].PosX);
      float lastPosZ = DataMapper.MapPos2Float(push.Allpos[push.Allpos.Count-1].PosZ);
      float nextPosZ = DataMapper.MapPos2Float(push.Allpos[0].PosZ);
      var lastPos = new Vector3(lastPosX, lastPosZ, lastPosY);
      var nextPos = new Vector3(nextPosX, nextPosZ, nextPosY);
      for (int i = 0; i < 2; i++)
      {
        moveCom.CompensatePosQueue.Enqueue(lastPos + (lastPos - nextPos) / 9f * (i + 1));
      }
      
      // Resets the stored last position and rotation after the queues have been rebuilt.
      moveCom.LastPos = null;
      moveCom.LastRot = null;
    }
    
    /// <summary>
    /// 角色位置约束回调
    /// </summary>
    private void ConstraintCharacterPos(ConstraintPlayPosEvent constraintPlayPosEvent)
    {
      // Only Character constraints are handled here; events aimed at other objects are ignored.
      if (constraintPlayPosEvent.ConstraintObjects != ConstraintPlayPosEvent.ConstraintObject.Character)
      {
        return;
      }
      var entity = Init.EcsWorld.GetEntityByNetID(constraintPlayPosEvent.UID);
      if (entity == null)
      {
        return;
      }
      var moveCom = entity.GetComponent<CharacterMoveCom>();
      if (moveCom == null)
      {
        return;
      }
      // Every queue and stored last value is cleared before the snap, so no earlier path remains
      // after the position is set.
      moveCom.CharacterRotQueue.Clear();
      moveCom.CharacterPosQueue.Clear();
      moveCom.CompensatePosQueue.Clear();
      moveCom.LastPos = null;
      moveCom.LastRot = null;
      entity.GetGameObject().transform.position = constraintPlayPosEvent.ConstraintPos;
    }

    private List<UnListen> UnListen = new List<UnListen>();
  }
}
