using com.drarilia.xianxia.protocols.proto;

namespace GamePacketData
{
    // A message handler: PacketProcesser.PacketDispatch calls it with the whole message.
    public delegate void MessageProcCallback(GameMessage messageObj);
}
