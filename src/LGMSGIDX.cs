/// <summary>
/// LanguageMgr message numbers of the companion texts (GetMsg((int)LGMSGIDX.X)).
/// Found by reading the Korean (LanguageMgr.Korean.cs) and Japanese (LanguageMgr.Japanese.cs) tables:
/// names are the numbers ItemManager's FRIEND records use for strName (serials 1-10);
/// *_DESC are the profiles 1257-1267 (serials 0-10), whose second line "필요SDW :" the
/// SDW_* lines 1268-1276 are laid over (1268 "없음" for serials 0-2, then 1.0 .. 2.8 and ???SDW,
/// the fBuySDW of serials 3-10); *_KICK are the break-up lines 1378-1387 (serials 1-10);
/// *_OK and *_FAIL are the yes / no pairs 1425-1444 (serials 1-10). The companion of each line
/// is told by its text (name, speech style), in serial order; RINA, MIRUKU and MELODY are the
/// lines of LEENA, ARISU and NATSUKI (GirlDashMsg).
/// </summary>
public enum LGMSGIDX
{
    // 이름
    YUKI = 787,
    PURIN = 833,
    RIE = 879,
    MIRAI = 925,
    KYOKO = 971,
    RINA = 1017,
    MELODY = 1108,
    HINA = 1154,
    MIKO = 1200,
    MIRUKU = 1245,

    // 프로필
    ALICE_DESC = 1257,
    YUKI_DESC = 1258,
    PURIN_DESC = 1259,
    RIE_DESC = 1260,
    MIRAI_DESC = 1261,
    KYOKO_DESC = 1262,
    LEENA_DESC = 1263,
    ARISU_DESC = 1264,
    NATSUKI_DESC = 1265,
    HINA_DESC = 1266,
    MIKO_DESC = 1267,

    // 필요 SDW
    SDW_GIRLFRIEND = 1268,
    SDW_RIE = 1269,
    SDW_MIRAI = 1270,
    SDW_KYOKO = 1271,
    SDW_LEENA = 1272,
    SDW_ARISU = 1273,
    SDW_NATSUKI = 1274,
    SDW_HINA = 1275,
    SDW_MIKO = 1276,

    // 헤어질때
    YUKI_KICK = 1378,
    PURIN_KICK = 1379,
    RIE_KICK = 1380,
    MIRAI_KICK = 1381,
    KYOKO_KICK = 1382,
    RINA_KICK = 1383,
    MIRUKU_KICK = 1384,
    MELODY_KICK = 1385,
    HINA_KICK = 1386,
    MIKO_KICK = 1387,

    // 고백 성공 / 실패
    YUKI_OK = 1425,
    YUKI_FAIL = 1426,
    PURIN_OK = 1427,
    PURIN_FAIL = 1428,
    RIE_OK = 1429,
    RIE_FAIL = 1430,
    MIRAI_OK = 1431,
    MIRAI_FAIL = 1432,
    KYOKO_OK = 1433,
    KYOKO_FAIL = 1434,
    RINA_OK = 1435,
    RINA_FAIL = 1436,
    MIRUKU_OK = 1437,
    MIRUKU_FAIL = 1438,
    MELODY_OK = 1439,
    MELODY_FAIL = 1440,
    HINA_OK = 1441,
    HINA_FAIL = 1442,
    MIKO_OK = 1443,
    MIKO_FAIL = 1444
}
