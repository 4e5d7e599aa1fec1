/*
 * Drives football entities every frame. When the local player's PlaceCom says FootBallScope, the
 * ball moves toward NextBallPos at AppConst.Speed while spinning. Otherwise it follows frame data
 * from FootBallCom: rotation comes from the frame index and position from the queued point. Each
 * frame, GoalExpression consumes CurFootBallState and resets it to Nil.
 */
using System.Collections.Generic;
using Framework.ECS;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;

namespace Game.Scripts.Entity
{
  public class FootBallMoveBehavior : BaseBehavior
  {
    /// <summary>
    /// 关心的实体
    /// </summary>
    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<FootBallCom>();
    
    public override void Update(HashSet<IEntity> entities)
    {
      base.Update(entities);
      foreach (var entity in entities) {
        var footBall = entity.GetGameObject().gameObject.transform;
        var footBallCom = entity.GetComponent<FootBallCom>();
        
        //只有自己才能控制大球的普通移动
        if (Init.EcsWorld.GetPlayerEntity().GetComponent<PlaceCom>().CurPlayerPlace == PlaceCom.PlayerPlace.FootBallScope)
        {
          FootBallPeripheryMove(footBall,footBallCom);
        }
        else
        {
          FootBallRotate(footBall, footBallCom);
          FootBallMove(footBall, footBallCom);
        }
        
        //设置 足球动画
        FootBallAnim(entity);
      }
    }
    
    /// <summary>
    /// 进球表现
    /// </summary>
    private void GoalExpression(GameObject footBallObj, FootBallCom footBallCom)
    {
      // Normal shrinks the collider to 0.05 and removes the Rigidbody. Goal waits 3 s, resets the
      // ball to a fixed pose with a 0.33 collider and a Rigidbody, then waits 2 s more and shrinks
      // it again. Nil does nothing.
      switch (footBallCom.CurFootBallState)
      {
      case FootBallCom.FootBallState.Normal:
        footBallObj.GetComponent<SphereCollider>().radius = 0.05f;
        Object.Destroy(footBallObj.GetComponent<Rigidbody>());
        break;
      case FootBallCom.FootBallState.Goal:
        Framework.ECS.Entity e = footBallObj.GetComponent<Framework.ECS.Entity>();
        // Stops any sequence still pending from an earlier goal on this Entity component, so a new
        // goal restarts the 3 s + 2 s timeline.
        e.StopAllCoroutines();
        e.StartCoroutine(FootBallExpression(() =>
        {
          footBallObj.transform.position = new Vector3(8.14f, 3.5f, 49.3f);
          footBallObj.transform.rotation = Quaternion.Euler(Vector3.zero);
          footBallObj.GetComponent<SphereCollider>().radius = 0.33f;
          if (!footBallObj.GetComponent<Rigidbody>())
            footBallObj.AddComponent<Rigidbody>();
          e.StartCoroutine(FootBallExpression(() =>
          {
            if (footBallObj.GetComponent<Rigidbody>()) {
              footBallObj.GetComponent<SphereCollider>().radius = 0.05f;
              Object.Destroy(footBallObj.GetComponent<Rigidbody>());
            }
          },2f));
        }, 3f));
        break;
      }
      // Reset after every check, so each Normal or Goal value takes effect only once.
      footBallCom.CurFootBallState = FootBallCom.FootBallState.Nil;
    }
    
    /// <summary>
    /// 延时执行回调
    /// </summary>
    private System.Collections.IEnumerator FootBallExpression(System.Action waiteAct, float wait = 3f)
    {
      yield return new WaitForSeconds(wait);
      waiteAct();
    }

    private void FootBallRotate(Transform footBall, FootBallCom footBallCom)
    {
      //获取足球帧数
      object index = footBallCom.GetFrame();
      if (index == null)
      {
        return;
      }

      int footBallIndex = (int) index;
      // Frame indexes 0 and 1 leave the rotation unchanged.
      if (footBallIndex <= 1)
      {
        return;
      }

      //计算方向信息
      Vector3 movPpoints = footBallCom.FrameEndPoint - footBall.position;
      Rotations(footBall,movPpoints,footBallIndex);
    }

    private void FootBallMove(Transform footBall, FootBallCom footBallCom)
    {
      object point = footBallCom.GetPosPoint();
      if (point == null)
      {
        return;
      }

      footBall.position = (Vector3) point;
    }

    private void FootBallPeripheryMove(Transform footBall, FootBallCom footBallCom)
    {
      // Stops when within 0.1 units of the target, or when NextBallPos still equals DefPos.
      if (Vector3.Distance(footBall.position, footBallCom.NextBallPos) <= 0.1f||footBallCom.NextBallPos == footBallCom.DefPos)
        return;
      FootBallPeripheryRot(footBall,footBallCom);
      footBall.position = Vector3.MoveTowards(footBall.position, footBallCom.NextBallPos, Time.deltaTime * AppConst.Speed);
    }

    /// <summary>
    /// Shared by all football entities. Each call decrements it before use, so the sequence is 29,
    /// 28, ..., 1, then 30, 29, and so on.
    /// </summary>
    private int _rotationAngle = 30;
    private void FootBallPeripheryRot(Transform footBall, FootBallCom footBallCom)
    {
      Vector3 movPpoints = footBallCom.FrameEndPoint - footBall.position;
      _rotationAngle--;
      if (_rotationAngle <= 0)
      {
        _rotationAngle = 30;
      }
      Rotations(footBall,movPpoints,_rotationAngle);
    }
    
    private void Rotations(Transform tran,Vector3 dir , int index)
    {
      // A zero direction keeps the current facing. The extra Rotate pitches about the local left
      // axis by index * RotCoefficient degrees.
      if (dir != Vector3.zero)
      {
        tran.rotation = Quaternion.LookRotation(dir);
      }
      tran.Rotate(Vector3.left * index * FootBallCom.RotCoefficient);
    }
    
    
    
    private void FootBallAnim(IEntity entity)
    {
      var footBallObj = entity.GetGameObject();
      var footBallCom = entity.GetComponent<FootBallCom>();
      //进球表现
      GoalExpression(footBallObj, footBallCom);
    }
    
  }
}
