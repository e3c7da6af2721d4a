using System.Data.Common;
using System.Text;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents a provider of metadata for source object.</summary>
  public interface IMetadataProvider
  {
		/// <summary>Gets the name of a source object.</summary>
    string Name { get; }

		/// <summary>Gets the full name of a source object.</summary>
    string FullName { get; }

		/// <summary>Gets the type of a source object.</summary>
    StorageTypes Type { get; }

		/// <summary>Gets or sets the schema name for a source object.</summary>
    string SchemaName { get; set; }

		/// <summary>Gets the text encoding of a source object.</summary>
		Encoding Encoding { get; }

		/// <summary>Gets a value indicating whether a source object is valid for metadata provider.</summary>
    bool IsValid { get; }
    
		/// <summary>Gets a value indicating whether a source object is opened for metadata provider.</summary>
		bool IsOpen { get; }

		/// <summary>Gets a server information for a source object.</summary>
		IServerInformation ServerInformation { get; }


		/// <summary>Opens a source object for metadata provider.</summary>
		void Open();

		/// <summary>Opens a source object for metadata provider.</summary>
		/// <param name="asyncOperation">Asynchronous operation.</param>
		void Open(IAsyncOperation asyncOperation);

		/// <summary>Closed a source object for metadata provider.</summary>
		void Close();
  }
}
