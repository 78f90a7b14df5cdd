/*
 * Runs one AI player's lobby activity with at most one live event. Each Frame call requests a
 * lobby state. The m_LobbyState setter builds and initializes the matching event when the state
 * changes or no event is live. The event is ticked until its Frame returns false and is then
 * dropped. While the global stop flag is set, no events start and the player's ID is passed to
 * MainFrame.AddRemove instead.
 */
using BaduggiAIProj.Controller;

namespace BaduggiAIProj
{
    public class CLobbyFrame
    {
        AIPlayer m_Target;

        public AiEventClass m_aiEvent = null;
        public LobbyState lobbyState;

        public LobbyState m_LobbyState {
            get { 
                // A finished event reads as None, so a repeated request recreates it. For example,
                // when JoinRoom is requested again after its event has ended, the getter returns
                // None, which differs from JoinRoom, and a new join starts.
                if(m_aiEvent == null)
                {
                    lobbyState = LobbyState.None;
                }
                return lobbyState;
            }
            set {

                //AI가 전체 정지 이벤트 콜처리시 ai가 새로운 이벤트 콜(lobbyEvent, roomEvent, gameEvent)이 실행되지 않도록 예외처리
                if (PlayerControll.g_AllStop)
                    return;

                //종료 
                if (value == LobbyState.None)
                    m_aiEvent = null;
                else if(m_aiEvent == null || !lobbyState.Equals(value)) { 
                    CreateEvent(value);
                    m_aiEvent.Init(m_Target);
                }

                lobbyState = value;
            }
        }

        public void CreateEvent(LobbyState value) {
            if (m_aiEvent != null)
                m_aiEvent = null;

            // A state without a case here leaves m_aiEvent null.
            switch (value) {
                case LobbyState.Coffers:
                    m_aiEvent = new CEventCoffers();
                    break;
                case LobbyState.Reward:
                    m_aiEvent = new CEventReward();
                    break;
                case LobbyState.Jackpot_Bell:
                    m_aiEvent = new CEventJackpot(0);
                    break;
                case LobbyState.Jackpot_Key:
                    m_aiEvent = new CEventJackpot(1);
                    break;
                case LobbyState.MakeRoom:
                    m_aiEvent = new CEventMakeRoom();
                    break;
                case LobbyState.JoinRoom:
                    m_aiEvent = new CEventJoinRoom();
                    break;
            }
        }

        public CLobbyFrame(AIPlayer player) {
            m_Target = player;
        }

        /// <summary>
        /// The parameter hides the lobbyState field, so the comparison below uses the requested
        /// state against the getter's result.
        /// </summary>
        public void Frame(LobbyState lobbyState) {
        
            //전체 정지 
            if(PlayerControll.g_AllStop)
            {
                Singleton<MainFrame>.Instance.AddRemove(m_Target.m_ID);
            }
            else
            {   //일반 구동
                if (m_LobbyState != lobbyState)
                    m_LobbyState = lobbyState;

                if (m_aiEvent != null)
                    if (!m_aiEvent.Frame())
                        m_aiEvent = null;
            }
        }
    }
}
