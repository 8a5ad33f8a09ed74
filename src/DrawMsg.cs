/*
 * Shows system messages in this object's Text and shows or hides a confirm button. Index codes
 * also drive the sign-up result, and the instance that awoke last is reachable through current.
 */
using UnityEngine;
using UnityEngine.UI;

public class DrawMsg : MonoBehaviour
{
    public static DrawMsg current;
    public GameObject Btn;
    public GameObject JoinWindow;
    public CitySelect CitySc;
    public GameObject RankTuto;

    void Awake()
    {
        current = this;
        Btn.SetActive(false);
    }

    public void OnSystemMessage(string Msg)
    {
        this.GetComponent<Text>().text = Msg;
        Btn.SetActive(true);
    }

    /// <summary>
    /// Codes 0, 2 and 3 only set text and show the button; code 1 also loads city data, closes the
    /// join window, shows RankTuto and hides the button. Any other code changes nothing.
    /// </summary>
    public void OnSystemMessage(int index)
    {
        if(index == 0)
        {
            this.GetComponent<Text>().text = "이미 존재하는 이름입니다.";
            Btn.SetActive(true);
        }
        else if(index == 1)
        {
            this.GetComponent<Text>().text = "가입 성공!";
            CitySc.SetCityXML();
            JoinWindow.SetActive(false);
            RankTuto.SetActive(true);
            Btn.SetActive(false);
        }
        else if(index == 2)
        {
            this.GetComponent<Text>().text = "해당 코드는 존재하지않습니다! 다시 입력해주세요";
            Btn.SetActive(true);
        }
        else if(index == 3)
        {
            this.GetComponent<Text>().text = "로드 성공!";
            Btn.SetActive(true);
        }
    }

}
