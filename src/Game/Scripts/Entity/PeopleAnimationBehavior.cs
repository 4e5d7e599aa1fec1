/*
 * Applies each character's AniState to its body Animator every frame by toggling the IsWalk bool
 * and keeping the idle or walk speed parameter at its AppConst value.
 */
using System.Collections.Generic;
using Framework.ECS;
using UnityEngine;

namespace Game.Scripts.Entity
{
  public class PeopleAnimationBehavior : BaseBehavior
  {
    /// <summary>
    /// 关心的实体
    /// </summary>
    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<CharacterAniCom>()
                                                       && entity.HasComponent<CharacterModelCom>();

    public override void Update(HashSet<IEntity> entities)
    {
      foreach (var entity in entities) {
        SetAniState(entity);
      }
    }
    
    /// <summary>
    /// 设置动画播放逻辑
    /// </summary>
    private void SetAniState(IEntity entity)
    {
      var aniCom = entity.GetComponent<CharacterAniCom>();
      //动画播放对象
      var animator = entity.GetComponent<CharacterModelCom>().body.GetComponent<Animator>();
      //设置播放模式
      if (animator != null)
      {
        if (aniCom.AniState == CharacterAniStateEnum.idle)
        {
          animator.SetBool("IsWalk", false);
          // Speeds are written only when they differ from the configured value. States other than
          // idle and run leave the animator untouched.
          if (animator.GetFloat("IdleSpeed") != AppConst.AniIdleSpeed)
                  animator.SetFloat("IdleSpeed",AppConst.AniIdleSpeed);
        }
        else if (aniCom.AniState == CharacterAniStateEnum.run)
        {
          animator.SetBool("IsWalk", true);
          if (animator.GetFloat("WalkSpeed") != AppConst.AniWalkSpeed)
            animator.SetFloat("WalkSpeed",AppConst.AniWalkSpeed);
        }
      }
    }
  }
}
