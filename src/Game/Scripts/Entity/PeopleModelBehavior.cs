/*
 * Makes sure every character has a body model loaded. When the body is missing or IsNeedReload is
 * set, the old body is destroyed. The model for bodyID is then loaded under the entity's
 * transform, stored on the component, and the flag is cleared.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Event.Args;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;

namespace Game.Scripts.Entity
{
  public class PeopleModelBehavior : BaseBehavior
  {
    /// <summary>
    /// 关心的实体
    /// </summary>
    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<CharacterModelCom>();

    public override void Update(HashSet<IEntity> entities)
    {
      foreach (var entity in entities) {
        //读取模型组件
        var characterModelCom = entity.GetComponent<CharacterModelCom>();
        if (characterModelCom.body == null ||characterModelCom.IsNeedReload)
        {
          //检查是否有换装信息
          //换装销毁旧模型
          if (characterModelCom.body != null)
          {
            AssetMgr.Instance.DestroyObj(characterModelCom.body.gameObject);
          }
          
          Transform entityTransform = entity.GetGameObject().transform;
          //获取角色模型节点
          GameObject body = CreationBody(entityTransform,characterModelCom.bodyID);
          //到角色模型组件
          characterModelCom.body = body;
          // Clearing the flag means a reload request rebuilds the body only once.
          characterModelCom.IsNeedReload = false;
        }
      }
    }

    /// <summary>
    /// 创建角色模型
    /// </summary>
    private GameObject CreationBody(Transform root,int bodyID)
    {
      //读取资源路径
      string path = TableData.CharacterModelConfigs.Get(bodyID).precisionLowPath;
      //读取资源，获取角色模型节点
      return AssetMgr.Instance.LoadAsset(path,originParent: root);
    }
  }
}
