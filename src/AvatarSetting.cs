using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's avatar. It wears the equipped dress, and its dress sprites (indexed by dress
/// serial, like CharInfoSetting.ItemSprite) are shared with the item popups through current.
/// </summary>
public class AvatarSetting : MonoBehaviour
{
    public static AvatarSetting current;

    public Sprite[] DressSprite;
    public Image AvatarImage;

    void Awake()
    {
        if (current == null)
            current = this;
        else
            Debug.LogError("Not_Single_AvatarSetting");
    }

    public Sprite GetDressSprite(int iIndex)
    {
        return DressSprite[iIndex];
    }

    /// <summary>
    /// Puts the dress with this serial on the avatar.
    /// </summary>
    public void OnAvartarSetting(int dressIndex)
    {
        AvatarImage.sprite = DressSprite[dressIndex];
    }
}
