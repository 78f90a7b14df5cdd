/*
 * Empty class holding only a parameterless constructor with no body.
 */
namespace WindowsFormsApp1.SocketIOScripts.SocketIO
{
    class SendPacket
    {
        public SendPacket()
        {

        }
    }
}
