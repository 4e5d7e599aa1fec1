/*
 * Keeps a name label, a mood bubble and a chat-bubble root above each character entity, and
 * handles taps on characters. OnInit creates the pools and the tap panel, registers a bridge
 * system that passes the set of character entities to UpdateCareEntity, and subscribes to bubble
 * messages from the network and from local events. Each UpdateCareEntity call first reconciles the
 * three NetID-keyed pools with the incoming set, destroying stale UI and creating missing UI. It
 * then polls touch input and refreshes each entity's UI. OnHide removes the bridge system, and
 * OnDisable destroys the UI and releases the subscriptions.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Net;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.BubbleMsg;
using Game.Scripts.Entity;
using Game.Scripts.UI;
using LitJson;
using Msg;
using UnityEngine;
using UnityEngine.Events;

public class PlayerHeadUI : UIBase
{
    /// <summary>
    /// Prefabs are instantiated per entity, or once for the feature button, under the matching root
    /// transforms declared below.
    /// </summary>
    [Header("元素预制")]
    [Tooltip("用户头部名字预制")]
    public GameObject userNameText;   //玩家名字item
    [Tooltip("心情预制")]
    public GameObject moodBubble;   //心情
    [Tooltip("角色头部按钮")]
    public GameObject PlayerHeadFeatureBut; //角色头部按钮
    [Tooltip("角色气泡信息预制")]
    public GameObject bubbleMsgPanel; //角色气泡信息根
    [Header("用户头部名字根节点")]
    [Tooltip("名字挂载点")]
    public Transform userNameRoot;  //玩家名字挂点
    [Tooltip("心情挂载点")]
    public Transform moodBubbleRoot;    //心情挂点
    [Tooltip("功能按钮挂载点")]
    public Transform featureButRoot;    //功能按钮挂点
    [Tooltip("气泡信息挂点")]
    public Transform bubbleMsgRoot;   //气泡信息挂点
    /// <summary>
    /// Each pool is keyed by entity NetID and holds at most one UI per key. The per-entity update
    /// methods index these pools directly, so an entry must exist before they run.
    /// </summary>
    private Dictionary<string, CharacterNameUI> namePool;    //绑定实体的名字
    /// <summary>
    /// Scratch list of keys to remove. Keys are collected while the dictionary is enumerated and
    /// removed afterwards, because removing during enumeration would throw.
    /// </summary>
    private List<string> destroyName;                        //待删除名字
    private Dictionary<string, MoodBubbleUI> moodBubblePool;  //绑定实体的心情气泡
    private List<string> destroyMoodBubble;                    //待删除心情气泡
    private Dictionary<string, BubbleMsgRootUI> bubbleMsgRootPool;  //绑定实体的泡泡消息
    private List<string> destroyBubbleMsgRoot;                    //待删除泡泡消息
    /// <summary>
    /// Created once in InitFeatureUI. Its isOpen flag also hides the local player's name, mood and
    /// bubble while it is open.
    /// </summary>
    private PlayerHeadFeatureUI featureUI;  // 点击角色弹出功能按钮
    /// <summary>
    /// Accumulates Time.deltaTime while a single touch is held. It is used to tell a tap from a
    /// long press.
    /// </summary>
    private float OnClickTimer; //点击计时
    /// <summary>
    /// Handle returned by the ECS world, kept so OnHide can destroy the same bridge system.
    /// </summary>
    private IBridgeSystem HeadUIBridgeSystem;
    /// <summary>
    /// Release delegates returned by Listen and Subscribe. OnDisable invokes each one to stop the
    /// callbacks.
    /// </summary>
    private List<UnListen> unListens = new List<UnListen>();                //立即监听事件注销
    private List<Framework.Event.UnSubscribe> unSubscribeListens = new List<Framework.Event.UnSubscribe>();
    public override void OnInit()
    {
        namePool = new Dictionary<string, CharacterNameUI>();
        destroyName = new List<string>();
        moodBubblePool = new Dictionary<string, MoodBubbleUI>();
        destroyMoodBubble = new List<string>();
        bubbleMsgRootPool = new Dictionary<string, BubbleMsgRootUI>();
        destroyBubbleMsgRoot = new List<string>();
        InitFeatureUI();
        // IsCareEntity filters entities and UpdateCareEntity receives the filtered set. The pools
        // must be created before this line, since the callback reads them.
        HeadUIBridgeSystem = Init.EcsWorld.AddBridgeSystem(IsCareEntity, UpdateCareEntity);
        unListens.Add(Init.Net.Listen<BubblePush>(BubblePushCallBack));     //气泡信息推送消息回调
        unSubscribeListens.Add(Init.Event.Subscribe<AddPlayerBubbleMsgEvent>(AddPlayerBubbleMsgEventCallBack));    //气泡信息推送消息回调
    }

    /// <summary>
    /// Only entities with CharacterInfoCom reach the UI code, which is why UpdateMoodBubble reads
    /// that component without a null check.
    /// </summary>
    private bool IsCareEntity(IEntity entity)
    {
        return entity.HasComponent<CharacterInfoCom>();
    }

    /// <summary>
    /// ecs框架触发关心的实体全量上更新时,调用将其传入当前脚本中进行更新
    /// </summary>
    /// <param name="entitys"></param>
    private void UpdateCareEntity(HashSet<IEntity> entitys)
    {
        // Reconciliation runs before the per-entity loop so that namePool, moodBubblePool and
        // bubbleMsgRootPool hold a key for every entity in the set. Otherwise the indexers in the
        // update methods would throw KeyNotFoundException.
        NamePanelDetectionEntity(entitys);  //检测从ECS框架中传入的实体
        MoodBubbleDetectionEntity(entitys); //检测从ECS框架中传入的实体
        BubbleMsgRootDetectionEntity(entitys);  //检测从ECS框架中传入的实体
        // Touch input is polled here rather than in LateUpdate, so taps are only checked when the
        // bridge system calls back.
        UserInputOnClickByScreen(); //角色点击事件
        //更新实体中组件上的信息
        foreach (IEntity entity in entitys)
        {
            UpdateFeatureUI(entity);    //角色头部功能按钮
            UpdateNamePanel(entity);    //用户名字展示
            UpdateMoodBubble(entity);     //实体心情
            // UpdateBubbleMsg must follow UpdateMoodBubble, because it reads the mood bubble's
            // active state as just set for this entity.
            UpdateBubbleMsg(entity);     //气泡信息
        }
    }

    public override void OnShow()
    {

    }

    public override void OnHide()
    {
        // Unregistering stops UpdateCareEntity calls. The pooled UI itself stays until OnDisable.
        Init.EcsWorld.DestroyBridgeSystem(HeadUIBridgeSystem);
    }

    /// <summary>
    /// 当前脚本所挂载GameObject对象关闭.清理当前脚本中所有ui.
    /// </summary>
    private void OnDisable()
    {
        RemoveAllNamePanel();       //清楚所有名字UI
        DestroyFeatureUI(); //清除角色头部功能按钮
        RemoveAllEntityMoodBubble();   //清除心情UI
        // The null-conditional call skips null entries. Clearing afterwards means a second
        // OnDisable invokes nothing.
        for (int i = 0; i < unListens.Count; i++)
        {
            unListens[i]?.Invoke();
        }
        unListens.Clear();
        for (int i = 0; i < unSubscribeListens.Count; i++)
        {
            unSubscribeListens[i]?.Invoke();
        }
        unSubscribeListens.Clear();
    }

    private void LateUpdate()
    {

    }

    //ECS
    /// <summary>
    /// 用ECS实体检测字典中不存在的实体.
    /// 将字典中不在ECS框架list中的实体进行汇总
    /// </summary>
    /// <param name="entities"></param>
    private void NamePanelDetectionEntity(HashSet<IEntity> entities)
    {
        // Example: pool keys {A, B, C} and entity set {A, B, D}. C is collected and destroyed,
        // then D gets a new label, leaving {A, B, D}.
        foreach (KeyValuePair<string, CharacterNameUI> item in namePool)
        {
            if (!DetectionEntityByHashSet(item.Key, entities))
            {
                destroyName.Add(item.Key);
            }
        }
        for (int i = destroyName.Count - 1; i >= 0; i--)
        {
            RemoveNamePanel(destroyName[i]);
            destroyName.RemoveAt(i);
        }
        foreach (var entity in entities)
        {
            if (!NamePanelDetectionEntityByDictionary(entity.NetID))
            {
                AddEntityNamePanel(entity.NetID);
            }
        }
    }


    /// <summary>
    /// 检测实体集合中是否存在该uid的实体
    /// </summary>
    /// <param name="entities"></param>
    private bool DetectionEntityByHashSet(string uid, HashSet<IEntity> entities)
    {
        // Linear scan by NetID, so each reconciliation costs pool size times set size comparisons.
        foreach (var entity in entities)
        {
            if (entity.NetID == uid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 用字典检测UI对应是否存在
    /// </summary>
    /// <param name="uid"></param>
    private bool NamePanelDetectionEntityByDictionary(string uid)
    {
        if (namePool.ContainsKey(uid))
            return true;
        return false;
    }

    /// <summary>
    ///  添加名字ui
    /// </summary>
    /// <param name="uid"></param>
    private void AddEntityNamePanel(string uid)
    {
        // Dictionary.Add throws on a duplicate uid. The caller checks ContainsKey first.
        CharacterNameUI characterNameUI = Instantiate(userNameText, userNameRoot).GetComponent<CharacterNameUI>();
        characterNameUI.Init();
        characterNameUI.SetPanelShowState(true);
        namePool.Add(uid, characterNameUI);
    }

    /// <summary>
    /// 移除名字ui
    /// </summary>
    /// <param name="uid"></param>
    private void RemoveNamePanel(string uid)
    {
        // The indexer throws for an unknown uid. Callers pass only keys read from namePool.
        CharacterNameUI characterNameUI = namePool[uid];
        namePool.Remove(uid);
        characterNameUI.Hide();
        characterNameUI.SetPanelShowState(false);
        Destroy(characterNameUI.gameObject);
    }

    /// <summary>
    /// 清除所有名字,场景退出时调用
    /// </summary>
    private void RemoveAllNamePanel()
    {
        // Values are copied before clearing so the pool is empty before any Destroy call. Unity's
        // Destroy removes the objects at the end of the frame.
        List<CharacterNameUI> temp = new List<CharacterNameUI>();
        foreach (CharacterNameUI characterNameUI in namePool.Values)
        {
            temp.Add(characterNameUI);
        }
        namePool.Clear();
        for (int i = temp.Count - 1; i >= 0; i--)
        {
            temp[i].Hide();
            Destroy(temp[i].gameObject);
        }
        temp.Clear();
    }

    /// <summary>
    /// 更新名字ui
    /// </summary>
    /// <param name="entity"></param>
    private void UpdateNamePanel(IEntity entity)
    {
        string uid = entity.NetID;
        // The label is hidden for the local player while the feature panel is open, so it does not
        // overlap that panel.
        CharacterNameUI nameUI = namePool[uid];
        //名字界面
        if (Init.Account.Uid == uid
            && featureUI != null
            && featureUI.isOpen == true)
        {
            nameUI.SetPanelShowState(false);
        }
        else
        {
            nameUI.SetPanelShowState(true);
            CharacterInfoCom infoCom = entity.GetComponent<CharacterInfoCom>();
            PlaceCom placeCom = entity.GetComponent<PlaceCom>();
            string name=infoCom.name;
            // A transparent model state appends the busy suffix to the displayed name.
            if (entity.GetComponent<CharacterModelCom>().ModelState==CharacterModelCom.ModelStateEnum.Transparent)
            {
                name += "(在忙)";
            }
            //球场
            if (placeCom.CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
            {
                // Team data is read from the local player entity's FootBallFieldCom, not from the
                // shown entity. If the uid has no team entry, the label text is left unchanged.
                var footBallFieldCom = Init.EcsWorld.GetPlayerEntity().GetComponent<FootBallFieldCom>();
                if (footBallFieldCom.FootBallFieldTeam.TryGetValue(uid, out var footBallFieldTeamInfo))
                {
                    nameUI.FootBallFieldEntityName(uid, name, footBallFieldTeamInfo.IsRed);
                }
            }
            else
            {
                nameUI.WriteEntityName(uid, name);
            }
            //名人
            nameUI.ChangeCelebrity(entity.HasComponent<CelebrityCom>());
            //禁言
            nameUI.ChangeStateIcon(entity.HasComponent<PlayerBannedPostCom>());
            // Position comes from the entity's world position. The label converts it to its own
            // placement.
            nameUI.UpdateNameUIPos(entity.GetGameObject().transform.position);
        }
    }
    ///////////////////////////////////////////角色头像功能UI点击/////////////////////////////////
    /// <summary>
    /// 初始化角色头部功能按钮
    /// </summary>
    private void InitFeatureUI()
    {
        // Instantiated once and closed at once, so the panel starts hidden until a tap opens it.
        featureUI = Instantiate(PlayerHeadFeatureBut, featureButRoot).GetComponent<PlayerHeadFeatureUI>();
        featureUI.OnClose();
    }
    /// <summary>
    /// 销毁角色头部功能按钮
    /// </summary>
    private void DestroyFeatureUI()
    {
        if (featureUI != null)
        {
            Destroy(featureUI.gameObject);
        }
    }
    /// <summary>
    /// 更新角色头部功能按钮
    /// </summary>
    /// <param name="entity"></param> 
    private void UpdateFeatureUI(IEntity entity)
    {
        string uid = entity.NetID;
        // Only the local player's entity can affect the panel. When it starts running, the panel
        // is closed.
        if (uid != Init.Account.Uid)
        {
            return;
        }
        if (entity.GetComponent<CharacterAniCom>().AniState == CharacterAniStateEnum.run
            && featureUI != null)
        {
            featureUI.OnClose();
            return;
        }
    }
    /// <summary>
    /// 角色头部信息点击事件
    /// </summary>
    private void UserInputOnClickByScreen()
    {
        // A release within one second of accumulated time counts as a tap. Example: held 0.4 s,
        // then Ended, gives a hit test. Held 1.5 s gives no test. Either way the timer resets at
        // release.
        if (Input.touchCount == 1)
        {
            OnClickTimer += Time.deltaTime;
            Touch userTouch = Input.GetTouch(0);
            if (userTouch.phase == TouchPhase.Ended)
            {
                if (OnClickTimer <= 1)
                {
                    DetectionPlayerEntityIsOnClick(userTouch.position);
                }
                OnClickTimer = 0;
            }
        }
    }

    /// <summary>
    /// 角色是否点击，触发事件
    /// </summary>
    /// <param name="clickPos"></param>
    private void DetectionPlayerEntityIsOnClick(Vector2 clickPos)
    {
        if (featureUI == null)
        {
            return;
        }
        // While the panel is open, any tap only closes it. No raycast happens on that tap.
        if (featureUI.isOpen == true)
        {
            featureUI.OnClose();
            return;
        }
        Ray ray = Camera.main.ScreenPointToRay(clickPos);
        // Casts up to 500 units and gets every hit, not just the nearest. A tap over UI is
        // ignored.
        RaycastHit[] hits = Physics.RaycastAll(ray, 500);
        if (hits.Length == 0 || RayDetectionTool.IsPointerOverGameObject(clickPos))  //在ui上返回
        {
            return;
        }
        for (int i = 0; i < hits.Length; i++)
        {
            RaycastHit item = hits[i];
            IEntity entity = item.transform.GetComponent<IEntity>();
            if (entity != null)
            {
                // Tapping yourself opens the panel only when your animation state is idle. It
                // returns after the first self hit either way.
                if (entity.NetID == Init.Account.Uid)   //点击到自己
                {
                    CharacterAniCom characterAniCom = entity.GetComponent<CharacterAniCom>();
                    if (characterAniCom != null
                        && characterAniCom.AniState == CharacterAniStateEnum.idle)   //idle状态打开界面
                    {
                        featureUI.OnOpen();
                        featureUI.UpdateUIPos(entity.GetGameObject().transform.position);
                    }
                    return;
                }
                else
                {
                    // Other players' hits do not return, so the scan goes on to later hits. The
                    // confirmation popup is only shown if BuglyPanel is not already open.
                    if (!Init.UIRoot.GetTargetPanelIsOpen<BuglyPanel>())
                    {
                        Dictionary<string, object> args = new Dictionary<string, object>();
                        //举报弹窗
                        args.Add("ConfirmationInfo", new ConfirmationInfo("举报该用户", "", 39));
                        // The lambda captures this hit's entity, so confirming opens the report
                        // panel with that player's NetID as banUID.
                        args.Add("ConfirmationAct", new UnityAction(() =>
                        {
                            Dictionary<string, object> reportArgs = new Dictionary<string, object>();
                            reportArgs.Add("isReport", true);  //加载举报界面
                            reportArgs.Add("banUID", entity.NetID);
                            Init.UIRoot.Show<BuglyPanel>(reportArgs);
                        }));
                        Init.UIRoot.Show<SecondaryConfirmationPanel>(args);
                    }
                }
            }
        }
    }
    ////////////////////////////////////////////心情出来/////////////////////////////////////////
    /// <summary>
    /// 检测实体列表上的实体是否存在UI集合中
    /// </summary>
    /// <param name="entities"></param>
    private void MoodBubbleDetectionEntity(HashSet<IEntity> entities)
    {
        // Same reconcile pattern as NamePanelDetectionEntity, applied to mood bubbles: stale keys
        // are removed, then missing ones are created.
        foreach (KeyValuePair<string, MoodBubbleUI> item in moodBubblePool)
        {
            if (!DetectionEntityByHashSet(item.Key, entities))
            {
                destroyMoodBubble.Add(item.Key);
            }
        }
        for (int i = destroyMoodBubble.Count - 1; i >= 0; i--)
        {
            RemoveEntityMoodBubble(destroyMoodBubble[i]);
            destroyMoodBubble.RemoveAt(i);
        }
        foreach (var entity in entities)
        {
            if (!MoodBubbleDetectionEntityByDictionary(entity.NetID))
            {
                AddEntityMoodBubble(entity.NetID);
            }
        }
    }
    /// <summary>
    /// 检测心情中是否已包含实体
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    private bool MoodBubbleDetectionEntityByDictionary(string uid)
    {
        if (moodBubblePool.ContainsKey(uid))
            return true;
        return false;
    }
    /// <summary>
    /// 添加实体心情
    /// </summary>
    /// <param name="uid"></param>
    private void AddEntityMoodBubble(string uid)
    {
        // New bubbles are opened at once. UpdateMoodBubble then decides each update whether they
        // stay open.
        MoodBubbleUI moodBubbleUI = Instantiate(moodBubble, moodBubbleRoot).GetComponent<MoodBubbleUI>();
        moodBubbleUI.OnOpen();
        moodBubblePool.Add(uid, moodBubbleUI);
    }
    /// <summary>
    /// 移除ui
    /// </summary>
    /// <param name="uid"></param>
    private void RemoveEntityMoodBubble(string uid)
    {
        // Only called with keys read from moodBubblePool, so the indexer finds the entry.
        MoodBubbleUI moodBubbleUI = moodBubblePool[uid];
        moodBubblePool.Remove(uid);
        moodBubbleUI.OnClose();
        Destroy(moodBubbleUI.gameObject);
    }
    /// <summary>
    /// 清除所有心情
    /// </summary>
    private void RemoveAllEntityMoodBubble()
    {
        // Unlike RemoveNamePanel, bubbles here are destroyed without an OnClose call first.
        List<MoodBubbleUI> temp = new List<MoodBubbleUI>();
        foreach (MoodBubbleUI moodBubbleUI in moodBubblePool.Values)
        {
            temp.Add(moodBubbleUI);
        }
        moodBubblePool.Clear();
        for (int i = temp.Count - 1; i >= 0; i--)
        {
            Destroy(temp[i].gameObject);
        }
        temp.Clear();
    }

    /// <summary>
    /// 更新实体心情
    /// </summary>
    private void UpdateMoodBubble(IEntity entity)
    {
        bool isSelf = entity.NetID == Init.Account.Uid;
        CharacterInfoCom characterInfoCom = entity.GetComponent<CharacterInfoCom>();
        MoodBubbleUI moodBubbleUI = moodBubblePool[entity.NetID];
        if (isSelf)
        {
            // Your own bubble hides when there is no emotion text, when the feature panel is open,
            // or while MoodMsgInputPanel is open. Another player's bubble hides only on empty
            // text.
            if (string.IsNullOrEmpty(characterInfoCom.emotionContent)   //没有心情
                || (featureUI != null && featureUI.isOpen == true) //看不见功能按钮界面
                || Init.UIRoot.GetTargetPanelIsOpen<MoodMsgInputPanel>() == true)  //心情到编辑界面
            {
                moodBubbleUI.OnClose();
            }
            else
            {
                moodBubbleUI.OnOpen();
                moodBubbleUI.SetBubbleMoodInfo(isSelf, characterInfoCom.emotionContent, characterInfoCom.emoji);
                moodBubbleUI.UpdateMoodBubbleUIPos(entity.GetGameObject().transform.position);
            }
        }
        else
        {
            if (string.IsNullOrEmpty(characterInfoCom.emotionContent))
            {
                moodBubbleUI.OnClose();
            }
            else
            {
                moodBubbleUI.OnOpen();
                moodBubbleUI.SetBubbleMoodInfo(isSelf, characterInfoCom.emotionContent, characterInfoCom.emoji);
                moodBubbleUI.UpdateMoodBubbleUIPos(entity.GetGameObject().transform.position);
            }
        }
    }

    ///////////////////////////////////////////气泡信息////////////////////////////////////////
    /// <summary>
    /// 检测实体列表上的实体是否存在UI集合中
    /// </summary>
    /// <param name="entities"></param>
    private void BubbleMsgRootDetectionEntity(HashSet<IEntity> entities)
    {
        // Same reconcile pattern for bubble message roots.
        foreach (KeyValuePair<string, BubbleMsgRootUI> item in bubbleMsgRootPool)
        {
            if (!DetectionEntityByHashSet(item.Key, entities))
            {
                destroyBubbleMsgRoot.Add(item.Key);
            }
        }
        for (int i = destroyBubbleMsgRoot.Count - 1; i >= 0; i--)
        {
            RemoveEntityBubbleMsgRoot(destroyBubbleMsgRoot[i]);
            destroyBubbleMsgRoot.RemoveAt(i);
        }
        foreach (var entity in entities)
        {
            if (!BubbleMsgRootDetectionEntityByDictionary(entity.NetID))
            {
                AddEntityBubbleMsgRoot(entity.NetID);
            }
        }
    }
    /// <summary>
    /// 检测气泡信息中是否已包含实体
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    private bool BubbleMsgRootDetectionEntityByDictionary(string uid)
    {
        if (bubbleMsgRootPool.ContainsKey(uid))
            return true;
        return false;
    }

    /// <summary>
    /// 移除ui
    /// </summary>
    /// <param name="uid"></param>
    private void RemoveEntityBubbleMsgRoot(string uid)
    {
        BubbleMsgRootUI bubbleMsgRootUI = bubbleMsgRootPool[uid];
        bubbleMsgRootPool.Remove(uid);
        Destroy(bubbleMsgRootUI.gameObject);
    }

    /// <summary>
    /// 创建气泡消息根
    /// </summary>
    /// <param name="uid"></param>
    private void AddEntityBubbleMsgRoot(string uid)
    {
        // The root stores its own uid, and is registered so AddBubbleMsg can route messages by
        // NetID.
        BubbleMsgRootUI bubbleMsgRootUI = Instantiate(bubbleMsgPanel, bubbleMsgRoot).GetComponent<BubbleMsgRootUI>();
        bubbleMsgRootUI.uid = uid;
        bubbleMsgRootPool.Add(uid, bubbleMsgRootUI);
    }

    /// <summary>
    /// 气泡信息推送协议回调
    /// </summary>
    /// <param name="data"></param>
    private void BubblePushCallBack(BubblePush data)
    {
        // Network push and local event both feed AddBubbleMsg. The two differ only in field names.
        AddBubbleMsg(data.Uid, data.Content);
    }

    private void AddPlayerBubbleMsgEventCallBack(AddPlayerBubbleMsgEvent e)
    {
        AddBubbleMsg(e.uid, e.msgInfo);
    }

    /// <summary>
    /// 气泡信息添加
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="content"></param>
    private void AddBubbleMsg(string uid, string content)
    {
        // Messages for a uid with no root in the pool are dropped. The loop stops at the first
        // matching key.
        foreach (var item in bubbleMsgRootPool)
        {
            if (item.Key == uid)
            {
                item.Value.AddBubbleMsg(content);
                break;
            }
        }
    }

    /// <summary>
    /// 设置气泡信息
    /// </summary>
    /// <param name="entity"></param>
    private void UpdateBubbleMsg(IEntity entity)
    {
        string uid = entity.NetID;
        bool isSelf = uid == Init.Account.Uid ? true : false;
        BubbleMsgRootUI bubbleMsgRootUI = bubbleMsgRootPool[uid];
        // Passes whether the mood bubble is active, so the root can adjust its position against
        // it.
        bool isShowMood = moodBubblePool[entity.NetID].gameObject.activeSelf;
        if (isSelf)
        {
            // For the local player, the root is hidden while the feature panel is open. For other
            // players, only the position is updated here and the show state is left unchanged.
            if (featureUI != null
                && featureUI.isOpen == true) //角色看不见功能按钮界面
            {
                bubbleMsgRootUI.SetBubbleMsgRootShowState(false);
            }
            else
            {
                bubbleMsgRootUI.SetBubbleMsgRootShowState(true);
                bubbleMsgRootUI.UpdateNameUIPos(entity.GetGameObject().transform.position, isShowMood);
            }
        }
        else
        {
            bubbleMsgRootUI.UpdateNameUIPos(entity.GetGameObject().transform.position, isShowMood);
        }

    }

}
