/// <summary>
/// Enums for UI layers, debug tabs, interactable objects, player gender and message side.
/// </summary>
public enum UITypes
{
    /// <summary>
    /// 面板
    /// </summary>
    Panel=0,
    /// <summary>
    /// 人物特别面板，比如商店等·
    /// </summary>
    Special=1,
    /// <summary>
    /// PopUp, Toast, Loading and Debug use explicit values 98 to 101.
    /// </summary>
    PopUp =98,
    Toast=99,
    Loading=100,
    Debug=101,
}

public enum DebugType
{
    Console=0,
    Memory=1,
    System=2,
    Screen=3,
    Quality=4,
    Environment=5,
}

/// <summary>
/// 可交互的物品类型
/// </summary>
public enum InteractionObj
{
    Nil,
    FootBall,
    Celebrity,
}

public enum PlayerGender
{
    None,
    Boy,
    Girl
}

public enum MsgType
{
    None,
    LeftMsg,
    RightMsg,
}
