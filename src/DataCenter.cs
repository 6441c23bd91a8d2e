/*
 * Holds one shared packet processor, which is created on first access and used to register
 * handlers for response types.
 */
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 客户端通过PacketProcesser注册，处理网络包。
/// 
/// 
/// 注册的时候，一般在客户端发送网络包的位置，一起注册。
/// 
/// 
/// 使用方法：
/// 	
/// 	DataCenter.packetProcesser.RegisterProcForMessage(MessageType.EDecorationGridList, OnEditGridList);
/// 
/// </summary>
public class DataCenter
{
	private static GamePacketData.PacketProcesser _packetProcesser = null;

	/// <summary>
	/// The null check has no lock, so concurrent first reads could each create an instance.
	/// </summary>
	public static GamePacketData.PacketProcesser packetProcesser { 
		get {
			if (_packetProcesser == null)
				_packetProcesser = new GamePacketData.PacketProcesser ();
			return _packetProcesser;
		}
	}

}
