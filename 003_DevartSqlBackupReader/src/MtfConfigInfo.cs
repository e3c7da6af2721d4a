/*
 * Keeps an MTF SCIN block together with the database and server names that the reader reads from
 * its fields.
 */
namespace Devart.SqlBackupReader
{
	internal class MtfConfigInfo
	{
		public readonly MtfScinBlk ScinBlock;
		public readonly string DatabaseName;
		public readonly string ServerName;

		public MtfConfigInfo(MtfScinBlk scin, MtfReader reader)
		{
			ScinBlock = scin;
			DatabaseName = reader.ReadString(scin.DatabaseName);
			ServerName = reader.ReadString(scin.ServerName);
		}
	}
}
