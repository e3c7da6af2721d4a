using System;
using System.IO;
using System.Text;

namespace Devart.SytaTor
{
	/// <summary>Represents large object contained in a database object.</summary>
	public interface ILobData : IDisposable
	{
		/// <summary>Gets a value indicating whether a large object is able to edit.</summary>
		bool Editable { get; }

		/// <summary>Gets a value indicating whether a large object is binary.</summary>
		/// <remarks>Binary object cannot be represented using a text format.</remarks>
		bool Binary { get; }

		/// <summary>Gets the detected format of large object.</summary>
		LobFormat DetectedFormat { get; }

		/// <summary>Gets a value indicating whether large object value has been changed.</summary>
		bool Modified { get; }

		/// <summary>Gets the size of large object.</summary>
		long Size { get; }


		/// <summary>Gets a value of large data.</summary>
		object Value { get; set; }

		/// <summary>Gets the formatted large data.</summary>
		/// <param name="format">Preferred format to return value in.</param>
		/// <returns>Formatted large data or raw data.</returns>
		object GetFormattedValue(LobFormat format);
		/// <summary>
		/// Initializes the large object with raw content.
		/// </summary>
		void Initialize(object content);

		/// <summary>Loads large object from specified file.</summary>
		/// <param name="fileName">File name.</param>
		/// <param name="fileEncoding">A text encoding format.</param>
		/// <param name="format">A format of large object.</param>
		void Load(string fileName, Encoding fileEncoding, LobFormat format);

		/// <summary>Loads large object from specified stream.</summary>
		/// <param name="stream">Stream object.</param>
		/// <param name="format">A format of large object.</param>
		void Load(Stream stream, LobFormat format);

		/// <summary>Saves large object to specified file.</summary>
		/// <param name="fileName">File name.</param>
		/// <param name="fileEncoding">A text encoding format.</param>
		/// <param name="format">A format of large object.</param>
		void Save(string fileName, Encoding fileEncoding, LobFormat format);

		/// <summary>Saves large object to specified stream.</summary>
		/// <param name="stream">Stream object.</param>
		/// <param name="format">A format of large object.</param>
		void Save(Stream stream, LobFormat format);


		/// <summary>Occurs when large object value is changed.</summary>
		event EventHandler ValueChanged;
	}
}
