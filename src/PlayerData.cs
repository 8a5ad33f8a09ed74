/*
 * Keeps the player's money, bread counts and fatigue on screen, and handles start-up loading and
 * quit-time saving of the character data held by XmlDataManager. Awake fixes the window to a 1:1.6
 * aspect, registers the first instance as current, then loads. When no saved character exists, a
 * default one is created and saved at once. InitializeData resets to a fresh character, saves and
 * quits. Otherwise, quitting saves only after the tutorial has ended and while server data is not
 * being loaded.
 */
using UnityEngine;
using UnityEngine.UI;
public class PlayerData : MonoBehaviour {

    public static PlayerData current;

    public Text GoldTxt;
    public Text BreadTxt;
    public Text SoBreadTxt;
    public Text FatigueTxt;
    public Slider FatigueSlider;

    void Awake()
    {
        // A width of 720 gives a height of 1152, windowed.
        Screen.SetResolution(Screen.width , (int)(Screen.width *1.6f), false);
        if (current == null)
        {
            current = this;
        }
        else
        {
            Destroy(gameObject);
        }
        LoadData();   //   데이터를 로드 한다 .... 
    }

    public void InitializeData()
    {
        // The fresh character built here gets no Money assignment, and the application quits right
        // after saving.
        XmlDataManager.inst().characters.Clear();
        CharacterInfo characterInfo = new CharacterInfo();
        ITEMINFO item = new ITEMINFO();
        item.Type = (int)ITEMTYPE.DRESS;// 복이 가지고있는 책
        characterInfo.Item.Add(item);
        item = new ITEMINFO();
        item.Type = (int)ITEMTYPE.FRIEND;// 복이 시작할때 있는 책 
        characterInfo.Item.Add(item);     
        XmlDataManager.inst().characters.Add(characterInfo);
        XmlDataManager.inst().GetChar().BookEquipIndex = -1;// 완전 초기 선택은 .. 일단..  -1 ... 선택을 아예 안하게 하기 위해서.
        XmlDataManager.inst().SetSaveData();  // 바로 한번 세이브를 시킨다.. 
        this.UIUpdate();
        Application.Quit();
    }

    void LoadData()
    {
        XmlDataManager.inst().GetLoadData();
        // An empty list means there is no save yet: the default character gets the two starting
        // items and 100000 money, and is written out immediately.
        if (XmlDataManager.inst().characters.Count == 0)
        {
            CharacterInfo characterInfo = new CharacterInfo();
            ITEMINFO item = new ITEMINFO();
            item.Type = (int)ITEMTYPE.DRESS;// 복이 가지고있는 책
            characterInfo.Item.Add(item);

            item = new ITEMINFO();
            item.Type = (int)ITEMTYPE.FRIEND;// 복이 가지고있는 책
            characterInfo.Item.Add(item);

            characterInfo.Money = 100000;


            XmlDataManager.inst().characters.Add(characterInfo);
            XmlDataManager.inst().GetChar().BookEquipIndex = -1;// 완전 초기 선택은 .. 일단..  -1 ... 선택을 아예 안하게 하기 위해서.
            XmlDataManager.inst().SetSaveData();
        }
        UIUpdate();
    }

    void OnApplicationQuit()
    {
        // 서버 불러올때는 일단 저장을 넘아간다.
        if (XmlDataManager.inst().LoadServerData == true)
            return;


        if(XmlDataManager.inst().GetChar().TutorialEnd == true)//튜토리얼이 끝날때만 가능.
        {
            XmlDataManager.inst().SetSaveData();
        }
    }

    /// <summary>
    /// Only refreshes the labels; nothing is written to the save data here.
    /// </summary>
    public void PlayerDataSave()
    {
        UIUpdate();


    }

    void UIUpdate()
    {
        // The pattern groups digits and keeps at least one digit, so 100000 shows as 100,000 and 0
        // shows as 0.
        string gold = string.Format("{0:##,##0}", XmlDataManager.inst().GetChar().Money);
        string bread = string.Format("{0:##,##0}", XmlDataManager.inst().GetChar().Bread);
        string SoBread = string.Format("{0:##,##0}", XmlDataManager.inst().GetChar().SoBread);
        GoldTxt.text = gold;
        BreadTxt.text = bread;
        SoBreadTxt.text = SoBread;
        FatigueTxt.text = XmlDataManager.inst().GetChar().Fatigue.ToString() + "%";
        // The slider takes the raw fatigue value, the same number shown before the % sign.
        FatigueSlider.value = XmlDataManager.inst().GetChar().Fatigue;
    }

    void Update()
    {
      
    }
}
