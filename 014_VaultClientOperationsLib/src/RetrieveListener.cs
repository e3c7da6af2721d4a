/*
 * Interface whose implementers receive status text through a single string-reporting method.
 */
namespace VaultClientOperationsLib
{
	public interface RetrieveListener
	{
		void ReportStatus(string s);
	}
}
