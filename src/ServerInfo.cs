/*
 * Saves the typed message on the local character, then sends its serial number, computed value,
 * message and equipped dress index to the server.
 */
using UnityEngine;
using UnityEngine.UI;

public class ServerInfo : MonoBehaviour
{
    public Text InputTxt;
    public void On_SDW_MSG_REQ()
    {
        float SDW = CharInfoSetting.current.CalcSDWValue();
        XmlDataManager.inst().GetChar().strMSG = InputTxt.text;

        // A serial number of zero skips the send, but the message has already been stored locally.
        if (XmlDataManager.inst().GetChar().SN == 0)
            return;

        CPacketSender.SDW_MSG_SEND(XmlDataManager.inst().GetChar().SN, SDW
                                   , InputTxt.text, XmlDataManager.inst().GetChar().DressEquipIndex);
    }
}
