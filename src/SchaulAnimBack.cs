/*
 * Picks one background sprite for the current fight, read from FightManager.m_iFightIndex, and
 * puts it on both FightImage and MsgImage each time the object is enabled. The choice comes from
 * an ordered chain of tests in which the first match wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchaulAnimBack : MonoBehaviour
{
    public Sprite[] m_BackSprite;
    public Image FightImage;
    public Image MsgImage;
    public Image PlayerBack;

    void OnEnable()
    {
        BackImageSetting();
    }

    void BackImageSetting ()
    {
        // Indices up to 20 are read, so m_BackSprite must hold at least 21 sprites. A fight index
        // above 65 matches nothing and leaves both images unchanged, and any negative index takes
        // the first branch.
        int iFightIndex = FightManager.m_iFightIndex;
        // Each later "<=" test covers only values that no earlier branch took, so reordering the
        // branches changes the mapping.
        if (iFightIndex <= 4)
        {
            Sprite _Back = m_BackSprite[0];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 6)
        {
            Sprite _Back = m_BackSprite[1];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 8)
        {
            Sprite _Back = m_BackSprite[2];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 10 )
        {
            Sprite _Back = m_BackSprite[3];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex == 11 || iFightIndex == 13 )
        {
            Sprite _Back = m_BackSprite[4];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 13 || iFightIndex == 21 || iFightIndex == 20)
        {
            Sprite _Back = m_BackSprite[5];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 14 )
        {
            Sprite _Back = m_BackSprite[6];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 17)
        {
            Sprite _Back = m_BackSprite[7];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 19)
        {
            Sprite _Back = m_BackSprite[8];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

        else if (iFightIndex == 22 || iFightIndex == 24 )
        {
            Sprite _Back = m_BackSprite[9];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

        else if (iFightIndex <= 26)
        {
            Sprite _Back = m_BackSprite[10];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

        else if (iFightIndex == 28 || iFightIndex == 29)
        {
            Sprite _Back = m_BackSprite[11];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

        else if (iFightIndex <= 29 )
        {
            Sprite _Back = m_BackSprite[12];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

        else if (iFightIndex <= 32)
        {
            Sprite _Back = m_BackSprite[13];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 43)
        {
            Sprite _Back = m_BackSprite[14];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 54)
        {
            Sprite _Back = m_BackSprite[15];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }
        else if (iFightIndex <= 57)
        {
            Sprite _Back = m_BackSprite[20];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

        else if (iFightIndex <= 60)
        {
            Sprite _Back = m_BackSprite[19];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

        else if (iFightIndex <= 63)
        {
            Sprite _Back = m_BackSprite[18];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

        else if (iFightIndex <= 65)
        {
            Sprite _Back = m_BackSprite[17];
            FightImage.sprite = _Back;
            MsgImage.sprite = _Back;
        }

    }
}
