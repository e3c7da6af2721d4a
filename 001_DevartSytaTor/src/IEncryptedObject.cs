namespace Devart.SytaTor
{
	/// <summary>Represents an object which is encrypted.</summary>
	public interface IEncryptedObject
	{
		/// <summary>Gets a value indicating whether the specified object is encrypted.</summary>
		bool IsEncrypted { get; }

		/// <summary>Gets the ID of current object.</summary>
		long ObjectId { get; }

		/// <summary>Gets the sub object ID.</summary>
		short SubObjectId { get; }

		/// <summary>Use this method to set SQL source of current database object.</summary>
		void SetSourceText(string sourceText);
	}
}
