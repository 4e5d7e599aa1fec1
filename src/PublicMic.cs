using UnityEngine;

/// <summary>
/// A public mic of the coffee shop. Its children "PublicMicListenRange" and "PublicMicStageRange"
/// are layer-14 triggers; the room id is MicID plus the environment suffix.
/// </summary>
public class PublicMic : MonoBehaviour
{
    public string MicID;
}
