/// <summary>
/// Base of the monitor packets. WriteTo and ReadFrom handle only the Int32 payload length, and
/// subclasses call them before their own fields. The packet kind is set at construction and is not
/// serialized here.
/// </summary>
internal abstract class MonitorPacket
{
	#region Fields

	private PacketKind _packetKind;
	private int payloadLength;

	#endregion

	#region Constructor

	public MonitorPacket(PacketKind packetKind)
	{
		_packetKind = packetKind;
	}

	#endregion

	#region Methods

	public virtual void WriteTo(PacketWriter writer)
	{
		writer.WriteInt32(payloadLength);
	}

	public virtual void ReadFrom(PacketReader reader)
	{
		payloadLength = reader.ReadInt32();
	}

	#endregion

	#region Properties

	internal PacketKind PacketKind
	{
		get { return _packetKind; }
		set { _packetKind = value; }
	}

	public int PayloadLength
	{
		get { return payloadLength; }
		set { payloadLength = value; }
	}

	#endregion

}
