/// <summary>
/// Client event packet that adds a Detail string after the inherited fields. Its constructor first
/// runs the base constructor, which sets ClientEvent, and then replaces the kind with
/// ExtendedEvent.
/// </summary>
internal class ExtendedEventPacket : ClientEventPacket
{
	private string detail;

	public ExtendedEventPacket()
	{
		PacketKind = PacketKind.ExtendedEvent;
	}

	public override void WriteTo(PacketWriter writer)
	{
		base.WriteTo(writer);
		writer.WriteString(detail);
	}

	public override void ReadFrom(PacketReader reader)
	{
		base.ReadFrom(reader);
		detail = reader.ReadString();
	}

	public string Detail
	{
		get { return detail; }
		set { detail = value; }
	}
}
