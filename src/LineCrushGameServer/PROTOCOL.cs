namespace LineCrushGameServer
{
    /// <summary>
    /// Ids go out as short values in declaration order from BEGIN = 0. Inserting or reordering
    /// entries shifts every later id, and client and server must then disagree.
    /// </summary>
    public enum PROTOCOL : short
    {
        BEGIN = 0
        , REG_REQ	// 새로운 계정을 생성한다.
        , REG_ACK

        , SDW_MSG_REQ
        , SDW_MSG_ACK // 계정의 점수 & 메시지를 갱신한다.

        , RANKALL_REQ
        , RANKALL_ACK	// 전체 유저목록을 반환한다.		
        , RANKCITY_REQ
        , RANKCITY_ACK	// 특정 도시의 유저 목록을 반환한다.
        , RANKGU_REQ
        , RANKGU_ACK		// 특정 구의 유저 목록을 반환한다.
        , RANKDONG_REQ
        , RANKDONG_ACK	// 특정 동의 유저 목록을 반환한다.

        , CHECKMYRANKALL_REQ	// 내 랭크 체크(กฯ)
        , CHECKMYRANKALL_ACK
        , CHECKMYRANKSI_REQ	// 내 랭크 체크(시)
        , CHECKMYRANKSI_ACK
        , CHECKMYRANKDO_REQ	// 내 랭크 체크(구)
        , CHECKMYRANKDO_ACK
        , CHECKMYRANKDONG_REQ	// 내 랭크 체크(동)
        , CHECKMYRANKDONG_ACK

        , FIND_PLAYER_REG		// 유저 검색
        , FIND_PLAYER_ACK

        , FIGHT_RESULT_REG		// 승패여부
        , FIGHT_RESULT_ACK

        , FILE_SEND_BEGIN	// 서버에 현재 파일 정보를 보냄
        , FILE_SEND_REG	// 서버에 요청	
        , FILE_SEND_END	// 현재 카운트 까지만 보냄
        , FILE_SEND_ACK	// 반환

        , FILE_LOAD_BEGIN // 데이터 불러오기(고유번호로)
        , FILE_LOAD_START // 데이터 불러오기(클라이언트에서 준비 후 서버로 보냄)
        , FILE_LOAD_REG	// 데이터 불러오기(요청)
        , FILE_LOAD_END	// 데이터 불러오기(서버에서 현재 카운트까지만 보냄)
        , FILE_LOAD_ACK	// 데이터 불러오기(반환)

        , CHECKMYMMR_REQ
        , CHECKMYMMR_ACK
        , FIGHTQUIT_REG
        , END
    }
}
