/// <summary>
/// Six values naming two portrait kinds and four background kinds.
/// </summary>
public enum CharacterInfoAssetType
{
    BodyPortrait,
    HeadPortrait,
    CharacterInfoBg,
    SelectCharacterBg,
    CharacterNameBg,
    FriendInfoBg
}
