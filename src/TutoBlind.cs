/*
 * Places a tutorial highlight with talk text at an offset from a target transform and follows that
 * target every frame. Each key or touch press is passed to Tutorial.OnPredClick with ten fixed
 * numbers.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutoBlind : MonoBehaviour
{
    public Text Talk;

    public GameObject Small;
    public GameObject Small2;

    Transform m_Pos;

    public Vector3 m_MovePos;

    public Tutorial TutoObj;

    float fOffsetScale = 0.0015f;

    public void OnSelectBlind(Transform vPos, Vector3 MovePos, string MyText, bool Option = false, bool Option2 = false)
    {
        m_Pos = vPos;
        m_MovePos = MovePos;
        Small.SetActive(Option);
        Small2.SetActive(Option2);
        // The offset scales with screen height. At 1000 pixels, fValue is 1.5, so a MovePos of
        // (100, 0, 0) shifts the highlight 150 units.
        float fValue = Screen.height * fOffsetScale;
        transform.position = m_Pos.position + m_MovePos * fValue;
        Talk.text = MyText;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// m_Pos is set only by OnSelectBlind, so that call has to come before this object runs Update.
    /// </summary>
    void Update()
    {
        float fValue = Screen.height * fOffsetScale;
        transform.position = m_Pos.position + m_MovePos * fValue;

        // All ten numbers are sent in turn on the same frame; what each call does is decided
        // inside Tutorial.
        if (Input.anyKeyDown == true)
        {
            TutoObj.OnPredClick(27);
            TutoObj.OnPredClick(32);
            TutoObj.OnPredClick(33);
            TutoObj.OnPredClick(35);
            TutoObj.OnPredClick(37);
            TutoObj.OnPredClick(42);
            TutoObj.OnPredClick(46);
            TutoObj.OnPredClick(58);
            TutoObj.OnPredClick(62);
            TutoObj.OnPredClick(65);
        }
    }
}
