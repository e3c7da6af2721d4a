/*
 * Exposes TLS 1.2 and TLS 1.1 as SecurityProtocolType constants by casting the matching
 * SslProtocols values, and exposes SystemDefault as the zero value.
 */
using System.Runtime.Versioning;
using System.Security.Authentication;

namespace System.Net
{
	public static class SecurityProtocolTypeExtensions
	{
		public const SecurityProtocolType Tls12 = (SecurityProtocolType)SslProtocols.Tls12;

		public const SecurityProtocolType Tls11 = (SecurityProtocolType)SslProtocols.Tls11;

		public const SecurityProtocolType SystemDefault = (SecurityProtocolType)0;
	}
}
