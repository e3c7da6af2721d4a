/*
 * Packet for a client monitor event: it carries an event type and a message, serialized after the
 * base header in a fixed order that ReadFrom mirrors.
 */
using System;
using Devart.DbMonitor;

internal class ClientEventPacket : MonitorPacket
{
	private MonitorClientEventType eventType;
	private string message;
	private DateTime timestamp;
	private int priority;

	public ClientEventPacket()
		: base(PacketKind.ClientEvent)
	{
	}

	/// <summary>
	/// Only the event type (as Int32) and the message follow the base header; Timestamp and
	/// Priority are never written, so they are lost on a write and read.
	/// </summary>
	public override void WriteTo(PacketWriter writer)
	{
		base.WriteTo(writer);
		writer.WriteInt32((int)EventType);
		writer.WriteString(Message);
	}

	public override void ReadFrom(PacketReader reader)
	{
		base.ReadFrom(reader);
		EventType = (MonitorClientEventType)reader.ReadInt32();
		Message = reader.ReadString();
	}

	internal MonitorClientEventType EventType
	{
		get { return eventType; }
		set { eventType = value; }
	}

	public string Message
	{
		get { return message; }
		set { message = value; }
	}

	public DateTime Timestamp
	{
		get { return timestamp; }
		set { timestamp = value; }
	}

	public int Priority
	{
		get { return priority; }
		set { priority = value; }
	}
}
