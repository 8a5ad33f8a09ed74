/*
 * Builds item records from hard-coded tables keyed by category and serial number. ItemManager
 * registers itself as the static current instance in Awake, and GetItemInfo creates a fresh
 * ITEMOBJECT on each call. It fills in name and description text through LanguageMgr.current
 * message ids, plus price, bread, SDW and, for friends, a second buy SDW value, then cuts the
 * price to a tenth when the language is Japanese. LanguageMgr.current must be set before any call,
 * because every call reads the language at the end, even for entries without text.
 */
using UnityEngine;

public class ItemManager : MonoBehaviour
{
    public static ItemManager current;

    /// <summary>
    /// The first instance to awake becomes current; a later one only logs an error and leaves
    /// current pointing at the first.
    /// </summary>
    private void Awake()
    {
        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single ItemManager");
        }
    }

    /// <summary>
    /// Returns a new object on every call, so a caller can change it without affecting later
    /// lookups. A category and serial pair that matches no case comes back as constructed, apart
    /// from the Japanese price step, which still runs on it.
    /// </summary>
    public ITEMOBJECT GetItemInfo(ITEMTYPE type, int SN)
    {
        // Fields that a case does not assign keep the values ITEMOBJECT's constructor gives them;
        // FRIEND entries rely on this for iBread, ALICE also for fBuySDW, and BOOTY entries for
        // name, text and price.
        ITEMOBJECT itemObj = new ITEMOBJECT();

        // Each category has its own serial scheme: DRESS and BOOK match exact numbers from 0,
        // FRIEND matches CHATINGINDEX values, and BOOTY checks ranges.
        switch (type){
            case ITEMTYPE.DRESS:
                switch(SN){
                    // Dress 0 is the free entry, with zero price, zero bread and zero SDW, and
                    // both description lines come from message ids instead of a "+N% SDW" label.
                    case 0:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1279);
                        itemObj.strContent1 = LanguageMgr.current.GetMsg(1280);
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1281);
                        itemObj.iPrice = 0;
                        itemObj.iBread = 0;
                        itemObj.fSDW = 0f;
                        break;

                    // From dress 1 on, strContent1 is a literal label that has to agree with fSDW,
                    // here "+10% SDW" for 0.1; changing one without the other leaves the text out
                    // of step with the value.
                    case 1:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        // Each dress from 1 uses two consecutive ids, name then description: dress
                        // n uses 1280 + 2n and 1281 + 2n, so dress 1 uses 1282 and 1283 and dress
                        // 13 uses 1306 and 1307.
                        itemObj.strName = LanguageMgr.current.GetMsg(1282);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1283);
                        // Price climbs faster than SDW: 1,000,000 for 0.1 here and 2,600,000 for
                        // 0.2 next. Under Japanese the final step turns this one into 100,000.
                        itemObj.iPrice = 1000000;
                        itemObj.iBread = 2;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 2:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1284);
                        itemObj.strContent1 = "+20% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1285);
                        itemObj.iPrice = 2600000;
                        itemObj.iBread = 4;
                        itemObj.fSDW = 0.2f;
                        break;

                    // Each dress step adds 0.1 SDW, while iBread rises unevenly across dresses 1
                    // to 13: 2, 4, 5, 9, 15, 18, 38, 85, 120, 144, 168, 192, 216.
                    case 3:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1286);
                        itemObj.strContent1 = "+30% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1287);
                        itemObj.iPrice = 2900000;
                        itemObj.iBread = 5;
                        itemObj.fSDW = 0.3f;
                        break;

                    case 4:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1288);
                        itemObj.strContent1 = "+40% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1289);
                        itemObj.iPrice = 4900000;
                        itemObj.iBread = 9;
                        itemObj.fSDW = 0.4f;
                        break;

                    case 5:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1290);
                        itemObj.strContent1 = "+50% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1291);
                        itemObj.iPrice = 9900000;
                        itemObj.iBread = 15;
                        itemObj.fSDW = 0.5f;
                        break;

                    case 6:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1292);
                        itemObj.strContent1 = "+60% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1293);
                        itemObj.iPrice = 16600000;
                        itemObj.iBread = 18;
                        itemObj.fSDW = 0.6f;
                        break;

                    case 7:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1294);
                        itemObj.strContent1 = "+70% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1295);
                        // Price triples from dress 6 to dress 7, 16,600,000 to 49,800,000, and
                        // roughly triples again to 152,800,000 at dress 8.
                        itemObj.iPrice = 49800000;
                        itemObj.iBread = 38;
                        itemObj.fSDW = 0.7f;
                        break;

                    case 8:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1296);
                        itemObj.strContent1 = "+80% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1297);
                        itemObj.iPrice = 152800000;
                        itemObj.iBread = 85;
                        itemObj.fSDW = 0.8f;
                        break;

                    case 9:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1298);
                        itemObj.strContent1 = "+90% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1299);
                        itemObj.iPrice = 255000000;
                        itemObj.iBread = 120;
                        itemObj.fSDW = 0.9f;
                        break;

                    // Dress 10 is the first entry whose fSDW reaches 1f, matching its "+100% SDW"
                    // label.
                    case 10:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1300);
                        itemObj.strContent1 = "+100% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1301);
                        itemObj.iPrice = 306000000;
                        itemObj.iBread = 144;
                        itemObj.fSDW = 1f;
                        break;

                    // From dress 10 to 13 each step adds 51,000,000 to price and 24 to bread: 306,
                    // 357, 408 and 459 million, with 144, 168, 192 and 216 bread.
                    case 11:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1302);
                        itemObj.strContent1 = "+110% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1303);
                        itemObj.iPrice = 357000000;
                        itemObj.iBread = 168;
                        itemObj.fSDW = 1.1f;
                        break;
                    case 12:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1304);
                        itemObj.strContent1 = "+120% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1305);
                        itemObj.iPrice = 408000000;
                        itemObj.iBread = 192;
                        itemObj.fSDW = 1.2f;
                        break;

                    case 13:
                        itemObj.Type = ITEMTYPE.DRESS;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1306);
                        itemObj.strContent1 = "+130% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1307);
                        // Dress 13 is the highest serial, and its 459,000,000 price still fits in
                        // a 32-bit int. A dress serial above 13 or below 0 falls through the inner
                        // switch and returns the object unfilled.
                        itemObj.iPrice = 459000000;
                        itemObj.iBread = 216;
                        itemObj.fSDW = 1.3f;
                        break;
                }
                // C# does not allow falling from one case into the next, so this break ends DRESS
                // after its inner switch, and each outer case needs its own.
                break;
            case ITEMTYPE.FRIEND:
                // Friends are keyed by CHATINGINDEX values cast to int, so renumbering that enum
                // changes which SN selects which friend; the values must also stay distinct, or
                // this switch will not compile.
                switch(SN)
                {
                    // ALICE sets no fBuySDW, so that field keeps its constructed value, and her
                    // label reads "0% SDW" without a plus sign.
                    case (int)CHATINGINDEX.ALICE:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(741);
                        itemObj.strContent1 = "0% SDW";
                        // Friend descriptions use consecutive ids in case order, from 1246 for
                        // ALICE up to 1256 for MIKO.
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1246);
                        // Friends set no iBread, and their prices are 1000 or 2000, which become
                        // 100 or 200 under Japanese.
                        itemObj.iPrice = 1000;
                        itemObj.fSDW = 0f;
                        break;

                    case (int)CHATINGINDEX.YUKI:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.YUKI);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1247);
                        itemObj.iPrice = 1000;
                        // Each friend has two SDW values: fSDW follows the label, +10% giving 0.1,
                        // while fBuySDW is a separate number, 0 for YUKI and PURIN and rising from
                        // 1 at RIE to 2.8 at HINA.
                        itemObj.fBuySDW = 0.0f;
                        itemObj.fSDW = 0.1f;
                        break;

                    case (int)CHATINGINDEX.PURIN:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.PURIN);
                        itemObj.strContent1 = "+20% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1248);
                        itemObj.iPrice = 2000;
                        itemObj.fBuySDW = 0f;
                        itemObj.fSDW = 0.2f;
                        break;

                    case (int)CHATINGINDEX.RIE:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.RIE);
                        itemObj.strContent1 = "+30% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1249);
                        itemObj.iPrice = 2000;
                        itemObj.fBuySDW = 1f;
                        itemObj.fSDW = 0.3f;
                        break;

                    case (int)CHATINGINDEX.MIRAI:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRAI);
                        itemObj.strContent1 = "+40% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1250);
                        itemObj.iPrice = 2000;
                        itemObj.fBuySDW = 1.2f;
                        itemObj.fSDW = 0.4f;
                        break;

                    case (int)CHATINGINDEX.KYOKO:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.KYOKO);
                        itemObj.strContent1 = "+50% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1251);
                        itemObj.iPrice = 2000;
                        itemObj.fBuySDW = 1.4f;
                        itemObj.fSDW = 0.5f;
                        break;

                    case (int)CHATINGINDEX.LEENA:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.RINA);
                        itemObj.strContent1 = "+60% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1252);
                        itemObj.iPrice = 2000;
                        itemObj.fBuySDW = 2f;
                        itemObj.fSDW = 0.6f;
                        break;

                    case (int)CHATINGINDEX.ARISU:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIRUKU);
                        itemObj.strContent1 = "+70% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1253);
                        itemObj.iPrice = 2000;
                        itemObj.fBuySDW = 2.2f;
                        itemObj.fSDW = 0.7f;
                        break;

                    case (int)CHATINGINDEX.NATSUKI:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.MELODY);
                        itemObj.strContent1 = "+80% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1254);
                        itemObj.iPrice = 2000;
                        itemObj.fBuySDW = 2.5f;
                        itemObj.fSDW = 0.8f;
                        break;

                    case (int)CHATINGINDEX.HINA:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.HINA);
                        itemObj.strContent1 = "+90% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1255);
                        itemObj.iPrice = 2000;
                        itemObj.fBuySDW = 2.8f;
                        itemObj.fSDW = 0.9f;
                        break;

                    case (int)CHATINGINDEX.MIKO:
                        itemObj.Type = ITEMTYPE.FRIEND;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg((int)LGMSGIDX.MIKO);
                        itemObj.strContent1 = "+100% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1256);
                        itemObj.iPrice = 2000;
                        // MIKO's fBuySDW is set to 3.36 only when the language is Japanese; in any
                        // other language it keeps its constructed value.
                        if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese) {
                            itemObj.fBuySDW = 3.36f;
                        }
                        itemObj.fSDW = 1f;
                        break;
                }
                break;
            // BOOTY entries carry only type, serial and fSDW, with no name, text or price, and the
            // value depends on which band SN falls into.
            case ITEMTYPE.BOOTY:
                // The bands are tested in order: SN up to 10, negative numbers included, gets
                // 0.0181819; 11 to 21 gets 0.0272728; and 22 to 32 gets 0.045455. For example, SN
                // 15 fails the first test and matches the second.
                if (SN <= 10)
                {
                    itemObj.Type = ITEMTYPE.BOOTY;
                    itemObj.iSN = SN;
                    itemObj.fSDW = 0.0181819f;
                }
                else if (SN <= 21)
                {
                    itemObj.Type = ITEMTYPE.BOOTY;
                    itemObj.iSN = SN;
                    itemObj.fSDW = 0.0272728f;
                }
                else if (SN <= 32)
                {
                    itemObj.Type = ITEMTYPE.BOOTY;
                    itemObj.iSN = SN;
                    itemObj.fSDW = 0.045455f;
                }
                // An SN above 32 matches no band, so Type and iSN are not set either.
                break;
            case ITEMTYPE.BOOK:
                // Books 0 to 9 all give the same 0.1 SDW and the "+10% SDW" label, so they differ
                // only in name, description, price and bread.
                switch (SN){
                    case 0:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        // Book n from 0 to 9 uses ids 1644 + 2n and 1645 + 2n for name and
                        // description, so book 9 uses 1662 and 1663.
                        itemObj.strName = LanguageMgr.current.GetMsg(1644);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1645);
                        // Book prices rise from 600,000 at book 0 to 150,000,000 at book 9, with
                        // iBread going from 1 to 70.
                        itemObj.iPrice = 600000;
                        itemObj.iBread = 1;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 1:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1646);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1647);
                        itemObj.iPrice = 950000;
                        itemObj.iBread = 2;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 2:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1648);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1649);
                        itemObj.iPrice = 1700000;
                        itemObj.iBread = 3;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 3:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1650);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1651);
                        itemObj.iPrice = 2900000;
                        itemObj.iBread = 5;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 4:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1652);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1653);
                        itemObj.iPrice = 5800000;
                        itemObj.iBread = 8;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 5:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1654);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1655);
                        itemObj.iPrice = 9800000;
                        itemObj.iBread = 10;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 6:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1656);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1657);
                        itemObj.iPrice = 21000000;
                        itemObj.iBread = 15;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 7:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1658);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1659);
                        itemObj.iPrice = 42000000;
                        itemObj.iBread = 30;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 8:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1660);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1661);
                        itemObj.iPrice = 84000000;
                        itemObj.iBread = 50;
                        itemObj.fSDW = 0.1f;
                        break;

                    case 9:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1662);
                        itemObj.strContent1 = "+10% SDW";
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1663);
                        itemObj.iPrice = 150000000;
                        itemObj.iBread = 70;
                        itemObj.fSDW = 0.1f;
                        break;

                    // Book 10 stands apart from the series: its name and both description lines
                    // are ids 1641 to 1643, it gives no SDW, and it costs 10,000,000 with 10
                    // bread, less than books 6 to 9.
                    case 10:
                        itemObj.Type = ITEMTYPE.BOOK;
                        itemObj.iSN = SN;
                        itemObj.strName = LanguageMgr.current.GetMsg(1641);
                        itemObj.strContent1 = LanguageMgr.current.GetMsg(1642);
                        itemObj.strContent2 = LanguageMgr.current.GetMsg(1643);
                        itemObj.iPrice = 10000000;
                        itemObj.iBread = 10;
                        itemObj.fSDW = 0f;
                        break;

                }
                break;
        }

        // This cut runs after every category, including BOOTY entries and unmatched lookups. It
        // multiplies by 0.1f and truncates toward zero, so 2,600,000 becomes 260,000 and 0 stays
        // 0.
        if(LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese) {
            // The product is computed in float, which rounds large prices before the cast;
            // 459,000,000 still comes out as 45,900,000.
            itemObj.iPrice = (int)(itemObj.iPrice * 0.1f);
        }

        return itemObj;
    }
}
