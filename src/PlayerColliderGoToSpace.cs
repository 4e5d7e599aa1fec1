using UnityEngine;

/// <summary>
/// A portal: a layer-14 trigger that offers the player a trip to the space it names.
/// </summary>
public class PlayerColliderGoToSpace : MonoBehaviour
{
    public string targetTownId;
    public string targetSpaceId;
    public string targetScenceName;
}
