/*
 * Places a tutorial highlight with talk text at an offset from a target transform and follows it
 * every frame. Any key or touch press reports step 27 to Tutorial3.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutoBlind1 : MonoBehaviour
{
    public Text Talk;

    public GameObject Small;
    public GameObject Small2;

    Transform m_Pos;

    public Vector3 m_MovePos;

    public Tutorial3 TutoObj;

    float fOffsetScale = 0.0015f;

    public void OnSelectBlind(Transform vPos, Vector3 MovePos, string MyText, bool Option = false, bool Option2 = false)
    {
        m_Pos = vPos;
        m_MovePos = MovePos;
        Small.SetActive(Option);
        Small2.SetActive(Option2);
        // The offset grows with screen height; at 800 pixels, fValue is 1.2.
        float fValue = Screen.height * fOffsetScale;
        transform.position = m_Pos.position + m_MovePos * fValue;
        Talk.text = MyText;
        gameObject.SetActive(true);
    }

    void Update()
    {
        float fValue = Screen.height * fOffsetScale;
        // The position is recomputed every frame, so the highlight follows the target and
        // screen-size changes; m_Pos must already be set by OnSelectBlind.
        transform.position = m_Pos.position + m_MovePos * fValue;

        // Only the number 27 is forwarded, on any key or touch press.
        if (Input.anyKeyDown == true)
        {
            TutoObj.OnPredClick(27);
        }
    }
}
