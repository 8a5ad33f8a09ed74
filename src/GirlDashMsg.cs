/*
 * Fills a popup with a character's localized name, portrait and one line of text, then shows it.
 * Both public methods use a switch to map a CHATINGINDEX value to LGMSGIDX text keys in
 * LanguageMgr.current, and take the portrait from CharInfoSetting.current by the same index.
 * SetWindowKick picks the kick text. SetWindowMessage picks an OK or FAIL text and, on success,
 * also changes the character data returned by XmlDataManager.inst().GetChar(). Both methods end by
 * activating this GameObject, so callers need not enable it first.
 */
using UnityEngine;
using UnityEngine.UI;

public class GirlDashMsg : MonoBehaviour 
{
 
    /// <summary>
    /// Receives the chosen line of text; Name gets the localized name and SpriteImage the portrait.
    /// All three are overwritten only when the index matches a case.
    /// </summary>
    public Text Message;
    public Text Name;
    public Image SpriteImage;

    /// <summary>
    /// Extra object that only SetWindowMessage activates, on the first successful MIKO result while
    /// FirstMiko is still false; nothing in this class deactivates it.
    /// </summary>
    public GameObject MikoOpen;

    /// <summary>
    /// Every case sets the name, the portrait and the kick text the same way. An index with no case
    /// leaves all three widgets holding whatever an earlier call wrote, yet the window still opens.
    /// </summary>
    public void SetWindowKick(int iIndex)
    {
        // Keys are chosen case by case and do not always share the case's name: LEENA reads the
        // RINA keys, ARISU the MIRUKU keys and NATSUKI the MELODY keys. So edit the key pair
        // inside each case rather than deriving it from the label.
        switch (iIndex)
        {
            case (int)CHATINGINDEX.YUKI:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI_KICK);
                break;
            case (int)CHATINGINDEX.PURIN:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN_KICK);
                break;
            case (int)CHATINGINDEX.RIE:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE_KICK);
                break;
            case (int)CHATINGINDEX.MIRAI:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI_KICK);
                break;
            case (int)CHATINGINDEX.KYOKO:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO_KICK);
                break;
            case (int)CHATINGINDEX.LEENA:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA_KICK);
                break;
            case (int)CHATINGINDEX.ARISU:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU_KICK);
                break;
            case (int)CHATINGINDEX.NATSUKI:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY_KICK);
                break;
            case (int)CHATINGINDEX.HINA:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA_KICK);
                break;
            case (int)CHATINGINDEX.MIKO:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO_KICK);
                break;
        }

        // Activation comes after the switch so the widgets are already filled when the window
        // appears.
        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// Follows the same layout as SetWindowKick, but Ok chooses between each character's _OK and
    /// _FAIL text.
    /// </summary>
    public void SetWindowMessage(int iIndex, bool Ok)
    {

        // This runs before the switch, so a true Ok zeroes FriendIndexCnt even for an index that
        // no case handles; a false Ok leaves it unchanged.
        if(Ok) XmlDataManager.inst().GetChar().FriendIndexCnt = 0;

        switch (iIndex)
        {
            case (int)CHATINGINDEX.YUKI:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                // The name and portrait do not depend on Ok; only the message line does.
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI_FAIL);
                break;
            case (int)CHATINGINDEX.PURIN:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN_FAIL);
                break;
            case (int)CHATINGINDEX.RIE:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE_FAIL);
                break;
            case (int)CHATINGINDEX.MIRAI:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI_FAIL);
                break;
            case (int)CHATINGINDEX.KYOKO:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO_FAIL);
                break;
            case (int)CHATINGINDEX.LEENA:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA_FAIL);
                break;
            case (int)CHATINGINDEX.ARISU:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU_FAIL);
                break;
            case (int)CHATINGINDEX.NATSUKI:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY_FAIL);
                break;
            case (int)CHATINGINDEX.HINA:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                if (Ok)
                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA_OK);
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA_FAIL);
                break;
            case (int)CHATINGINDEX.MIKO:
                Name.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);
                SpriteImage.sprite = CharInfoSetting.current.GetFriendSpriteAllIndex(iIndex);                                
                // A successful MIKO result also does a one-time unlock guarded by FirstMiko.
                if (Ok)
                {
                    // Example: with FirstMiko false, the first call with Ok true shows MikoOpen
                    // and sets the flag. A later call with Ok true skips this block and sets only
                    // the message.
                    if(!XmlDataManager.inst().GetChar().FirstMiko)
                    {
                        MikoOpen.SetActive(true);
                        XmlDataManager.inst().GetChar().FirstMiko = true;
                    }

                    Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO_OK);
                }
                else Message.text = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO_FAIL);
                break;
        }

        // As in SetWindowKick, the window opens for any index, whether a case matched or not.
        this.gameObject.SetActive(true);
    }
}
