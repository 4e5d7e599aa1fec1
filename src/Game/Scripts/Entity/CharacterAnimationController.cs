/*
 * Turns server status pushes into per-character animation and model state: idle and run flags on
 * CharacterAniCom, and transparency on CharacterModelCom. Heart-effect open and close are not
 * applied directly. They are re-fired as a HeartEffectTriggerEvent, whose handler creates the
 * effect under the entity's GameObject the first time and then only toggles whether it is active.
 * Start registers the network listener and the event subscription, and Destroy releases both
 * through the stored delegates.
 */
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Game.Script.Launcher.SelbeTor;
using Msg;
using UnityEngine;

namespace Game.Scripts.Entity
{
  public class CharacterAnimationController:BaseController
  {
    /// <summary>
    /// Delegates returned by Listen and Subscribe; invoking them removes the matching handler.
    /// </summary>
    private Framework.Net.UnListen _unListen;
    private UnSubscribe _heartEffectTriggerEvent;

    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<CharacterComponent>() 
                                                      && entity.HasComponent<CharacterAniCom>()
                                                      && entity.HasComponent<CharacterModelCom>();

    public override void Start()
    {
      _unListen = Init.Net.Listen<statusPush>(OnCharacterStatusChange);
      _heartEffectTriggerEvent = Init.Event.Subscribe<HeartEffectTriggerEvent>(HeartEffectTriggerEvent);
    }

    private void OnCharacterStatusChange(statusPush push)
    {
      // Pushes for a uid with no local entity are ignored.
      var entity = Init.EcsWorld.GetEntityByNetID(push.Uid);
      if (entity == null)
      {
        return;
      }
      var aniCom = entity.GetComponent<CharacterAniCom>();
      var modelCom = entity.GetComponent<CharacterModelCom>();
      switch (push.ActionStatus)
      {
        // Idle only sets IsIdle and leaves AniState as it was. Run clears IsIdle and also sets
        // AniState.
        case (int) CharacterAniStateEnum.idle:
          aniCom.IsIdle = true;
          break;
        case (int) CharacterAniStateEnum.run:
          aniCom.IsIdle = false;
          aniCom.AniState = CharacterAniStateEnum.run;
          break;
        case (int) CharacterAniStateEnum.Leave:
          modelCom.ModelState = CharacterModelCom.ModelStateEnum.Transparent;
          break;
        case (int) CharacterAniStateEnum.Come:
          modelCom.ModelState = CharacterModelCom.ModelStateEnum.Normal;
          break;
        case (int) CharacterAniStateEnum.WhirlOpen:
          // Whirl states go through HeartEffectTriggerEvent, so the effect is shown or hidden in
          // one place for every source of that event.
          Init.Event.FireNow(new HeartEffectTriggerEvent(push.Uid,(int) CharacterAniStateEnum.WhirlOpen));
          break;
        case (int) CharacterAniStateEnum.WhirlColse:
          Init.Event.FireNow(new HeartEffectTriggerEvent(push.Uid,(int) CharacterAniStateEnum.WhirlColse));
          break;
        default:
          break;
      }

    }
    
    /// <summary>
    /// 爱心特效触发事件
    /// state: 4-显示特效，5-隐藏特效
    /// </summary>
    private void HeartEffectTriggerEvent(HeartEffectTriggerEvent heartEffectTriggerEvent)
    {
      var entity = Init.EcsWorld.GetEntityByNetID(heartEffectTriggerEvent.UID);
      if (entity == null)
      {
        return;
      }
      var modelCom = entity.GetComponent<CharacterModelCom>();
      // Any state other than WhirlOpen hides the effect, including unexpected values.
      if (heartEffectTriggerEvent.State == (int) CharacterAniStateEnum.WhirlColse)
      {
        EffectHide(modelCom);
      }
      else if (heartEffectTriggerEvent.State == (int) CharacterAniStateEnum.WhirlOpen)
      {
        EffectShow(entity.GetGameObject().transform,modelCom);
      }
      else
      {
        EffectHide(modelCom);
      }
    }
    
    private void EffectShow(Transform parent,CharacterModelCom characterModelCom)
    {
      // The effect is instantiated once per model component and kept for reuse; later calls only
      // reactivate it. It sits 1.2 units above the parent, turned -90 degrees on X, at unit scale.
      if (characterModelCom.RotateEffect == null)
      {
        characterModelCom.RotateEffect = Object.Instantiate(Resources.Load<GameObject>("Effect/HeartEffect"));
        characterModelCom.RotateEffect.transform.SetParent(parent);
        characterModelCom.RotateEffect.transform.localPosition = new Vector3(0,1.2f,0);
        characterModelCom.RotateEffect.transform.localRotation = Quaternion.Euler(-90,0,0);
        characterModelCom.RotateEffect.transform.localScale = Vector3.one;
      }
      if (!characterModelCom.RotateEffect.activeSelf)
      {
        characterModelCom.RotateEffect.SetActive(true);
      }
    }
    
    private void EffectHide(CharacterModelCom characterModelCom)
    {
      // Unity's bool conversion treats a missing or destroyed object as false, so hiding does
      // nothing until the effect has been created.
      if (characterModelCom.RotateEffect && characterModelCom.RotateEffect.activeSelf)
      {
        characterModelCom.RotateEffect.SetActive(false);
      }
    }
    
    public override void Destroy()
    {
      // Releases the network listener and the event subscription registered in Start.
      _unListen?.Invoke();
      _unListen = null;
      _heartEffectTriggerEvent?.Invoke();
    }
  }
}
