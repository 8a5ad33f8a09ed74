/// <summary>
/// The companions by their serial: the ItemSN of a companion (Type 3) item, the ItemManager FRIEND
/// serial and the index into CharInfoSetting.FriendSpriteAll.
/// </summary>
public enum CHATINGINDEX
{
    ALICE = 0,  // 미코짱 (psp)
    YUKI,       // 엄앵두
    PURIN,      // 모나미
    RIE,        // 김오찌쨩
    MIRAI,      // 헤이즐넛
    KYOKO,      // 김꽃지
    LEENA,      // 박유연
    ARISU,      // 보르노
    NATSUKI,    // 연혜인
    HINA,       // 비너스
    MIKO        // 돌아온미코짱
}
