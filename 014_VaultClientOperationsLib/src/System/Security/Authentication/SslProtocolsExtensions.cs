/*
 * Exposes the TLS 1.2 and TLS 1.1 members of SslProtocols again as constants on a static class.
 */
using System.Runtime.Versioning;

namespace System.Security.Authentication
{
	public static class SslProtocolsExtensions
	{
		public const SslProtocols Tls12 = SslProtocols.Tls12;

		public const SslProtocols Tls11 = SslProtocols.Tls11;
	}
}
