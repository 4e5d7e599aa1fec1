/*
 * Keeps character mood (emoji and text) in sync with the server. A ChangeEmotionCommand sends an
 * emoChangeReq for the account uid and remembers the command. A response with code 200 then copies
 * the remembered values into the local player's CharacterInfoCom. Pushes about other characters
 * write straight into their own CharacterInfoCom.
 */
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Game.Script.Launcher.SelbeTor;
using Msg;
using Framework.Net;

namespace Game.Scripts.Entity
{
  public class EmotionSys:ISystem
  {
    /// <summary>
    /// Holds the most recent command sent. A reply applies whatever command was sent last, even if
    /// it answers an earlier one.
    /// </summary>
    private ChangeEmotionCommand lastCommand = null;
    private IEntity playerEntity = null;
    private UnListen emotionChangeUnListen;
    private UnListen emotionChangeResp;
    private UnSubscribe changeEmotionCommand;
    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<CharacterInfoCom>()
                                         && entity.HasComponent<PlayerComponent>();

    public override void Start()
    {
      emotionChangeUnListen = Init.Net.Listen<emoChangePush>(EntityEmotionChangeCallBack);
      emotionChangeResp = Init.Net.Listen<emoChangeResp>(EntityEmotionChangeRespCallBack);
      changeEmotionCommand = Init.Event.Subscribe<ChangeEmotionCommand>(ChangeEmotionCommandCallBack);
    }
    
    public override void Destroy()
    {
      base.Destroy();
      emotionChangeUnListen?.Invoke();
      emotionChangeUnListen = null;
      emotionChangeResp?.Invoke();
      emotionChangeResp = null;
      changeEmotionCommand?.Invoke();
      changeEmotionCommand = null;
    }
    
    /// <summary>
    /// 表情修改返回回调
    /// </summary>
    private void EntityEmotionChangeRespCallBack(emoChangeResp data)
    {
      // The player entity is looked up by account uid on every response, so it reflects the
      // current world.
      playerEntity = Init.EcsWorld.GetEntityByNetID(Init.Account.Uid);
      if (data.Code == 200)
      {
        RefreshInfoCom();
      }
    }
    
    /// <summary>
    /// 表情修改回调
    /// </summary>
    private void ChangeEmotionCommandCallBack(ChangeEmotionCommand emoCom)
    {
      emoChangeReq emoChangeReq = new emoChangeReq();
      emoChangeReq.Uid = Init.Account.Uid;
      // Emoji and Content are only filled when content is non-empty; otherwise the request carries
      // only the uid.
      if (!string.IsNullOrEmpty(emoCom.content))
      {
        emoChangeReq.Emoji = emoCom.emoji;
        emoChangeReq.Content = emoCom.content;
      }

      Init.Net.Send(emoChangeReq);
      lastCommand = emoCom;
    }
    
    /// <summary>
    /// 其他角色表情更新回调
    /// </summary>
    private void EntityEmotionChangeCallBack(emoChangePush data)
    {
      //作用其他角色的数据处理
      string uid = data.Uid;
      var entity = Init.EcsWorld.GetEntityByNetID(uid);
      if (entity == null)
      {
        // A push for an unknown uid, or for an entity without CharacterInfoCom, is logged and
        // dropped.
        HappyLog.error("Get entity is null! NetID is : " + uid);
        return;
      }
      var com = entity.GetComponent<CharacterInfoCom>();
      if (com == null)
      {
        HappyLog.error("Get CharacterInfoCom by entity is null! entity netID : " + entity.NetID);
        return;
      }
      com.emoji = data.Emotion.Emoji;
      com.emotionContent = data.Emotion.Content;
    }

    /// <summary>
    /// 作用个人数据处理操作
    /// </summary>
    private void RefreshInfoCom()
    {
      // Without the local player entity (e.g. during a scene change) there is nothing to update;
      // the next space shows the mood the server holds.
      if (playerEntity == null)
      {
        return;
      }
      CharacterInfoCom com = playerEntity.GetComponent<CharacterInfoCom>();
      com.emoji = lastCommand.emoji;
      com.emotionContent = lastCommand.content;
    }
  }
}
