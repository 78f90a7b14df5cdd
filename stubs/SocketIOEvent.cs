// Stand-in for the event class of the Unity Socket.IO package the bot code was written against:
// an event's name and its payload. SocketManager builds one for every event it receives.
namespace SocketIO
{
    public class SocketIOEvent
    {
        public string name;
        public JSONObject data;

        public SocketIOEvent(string name, JSONObject data)
        {
            this.name = name;
            this.data = data;
        }
    }
}
