using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor.Compare.Cache
{
	/// <summary>Abstracts serialization and deserialization of values.</summary>
	public interface IDataSerializer
	{
		/// <summary>
		/// Maps between CLR types and one-byte type codes stored in the cache. GetDataTypeSize
		/// gives the stored width for a code.
		/// </summary>
		byte TypeToDataType(Type type);
		Type DataTypeToType(byte dataType);
		int GetDataTypeSize(byte dataType);

		/// <summary>Deserializes the single value from the binary array.</summary>
		/// <param name="data">The binary array to be deserialized.</param>
		/// <param name="parameters">The serialization parameters.</param>
		/// <param name="columnIndex">Index of the column to be deserialized.</param>
		object Deserialize(IRecordsCache recordsCache, byte[] data, SerializationInfo parameters, int columnIndex);

		/// <summary>Serializes the specified values into the specified binary array.</summary>
		/// <param name="values">The values to be serialized.</param>
		/// <param name="data">The target binary array.</param>
		/// <param name="parameters">The serialization parameters.</param>
		void Serialize(object[] values, byte[] data, SerializationInfo parameters);
		/// <summary>
		/// This overload serializes only the range of columnsCount columns starting at columnIndex.
		/// </summary>
		void Serialize(object[] values, byte[] data, SerializationInfo serializationInfo, int columnIndex, int columnsCount);

		/// <summary>
		/// Large values are written to the cache's blob streams rather than inline in the record
		/// array.
		/// </summary>
		void SerializeBlobs(IRecordsCache recordsCache, object[] values, byte[] data, SerializationInfo serializationInfo);

		/// <summary>Gets the blob data information</summary>
		/// <param name="data">The source data to be read from.</param>
		/// <param name="dataType">Type of the data.</param>
		/// <param name="dataSize">Size of the data.</param>
		/// <param name="streamId">The stream identifier.</param>
		/// <param name="streamOffset">The stream offset.</param>
		/// <param name="isBinary">Flag, indicating whether to treat the stream as binary or text</param>
		bool GetBlobInfo(byte[] data, ref CacheColumnInfo colInfo, out int dataType, out long dataSize, out int streamId, out long streamOffset, out bool isBinary);

		/// <summary>
		/// Gets the variant value according to its base type
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="baseType">Type of the base.</param>
		/// <param name="precision">The precision.</param>
		/// <param name="scale">The scale.</param>
		/// <param name="maxLength">Maximum length of the.</param>
		/// <param name="collation">The collation.</param>
		object GetVariantValue(object value, string baseType, int precision, int scale, int maxLength, string collation);
	}

	/// <summary>
	/// Describes a reader's columns. The per-column bool arrays and DataRowIndexes are indexed by
	/// column.
	/// </summary>
	public interface IReaderSchema : IDisposable
	{
		DataTable SchemaTable { get; }
		int ColumnsCount { get; }
		/// <summary>
		/// Flags per column marking provider-specific types.
		/// </summary>
		bool[] ProviderTypes { get; }
		bool[] VariantTypes { get; }
		bool[] AdditionalColumns { get; }
		int[] DataRowIndexes { get; }
		VariantProperties[] Variants { get; }
	}

	/// <summary>
	/// A stream holding blob data, addressed by an integer ID.
	/// </summary>
	public interface IBlobStream : IDisposable
	{
		/// <summary>
		/// Gets the stream identifier.
		/// </summary>
		int ID { get; }

		/// <summary>
		/// Gets or sets the stream position.
		/// </summary>
		long Position { get; set; }

		/// <summary>Gets the length of the stream.</summary>
		long Length { get; }

		/// <summary>Writes the specified buffer.</summary>
		/// <param name="buffer">The source buffer.</param>
		/// <param name="offset">The buffer offset.</param>
		/// <param name="count">The count to write.</param>
		void Write(byte[] buffer, int offset, int count);

		/// <summary>Reads the specified buffer.</summary>
		/// <param name="buffer">The destination buffer.</param>
		/// <param name="offset">The buffer offset.</param>
		/// <param name="count">The count to read.</param>
		int Read(byte[] buffer, int offset, int count);

		/// <summary>Closes the specified stream and releases the system resources.</summary>
		void Close();
	}

	/// <summary>Provides methods to work with records cache.</summary>
	public interface IRecordsCache : IDisposable
	{
		/// <summary>Gets the column info description.</summary>
		SerializationInfo ColumnsInfo { get; }

		/// <summary>Gets the different columns info description.</summary>
		SerializationInfo DifferentColumnsInfo { get; }

		/// <summary>
		/// DiffFlagsCount is the length of the per-column bool[] that WriteDifferentRecord and
		/// ReadDifferentRecord take.
		/// </summary>
		int DiffFlagsCount { get; }

		/// <summary>
		/// KeyColumnsCount is the number of key columns. It is fixed when the cache is created for
		/// writing.
		/// </summary>
		int KeyColumnsCount { get; }

		IBlobStream BlobStream { get; }

		/// <summary>Gets the records count in the specified state</summary>
		/// <param name="state">The targe state.</param>
		long GetRecordsCount(ComparisonState state);

		/// <summary>Gets the serialization info based on the column indexes specified</summary>
		/// <param name="columnIndexes">The columns indexes.</param>
		SerializationInfo GetSerializationInfo(IList<int> columnIndexes);

		/// <summary>
		/// Writes the record to the cache
		/// </summary>
		/// <param name="state">The status to write the record to</param>
		/// <param name="data">Data array</param>
		/// <param name="values">Values array</param>
		void WriteRecord(ComparisonState state, byte[] data, object[] values);

		/// <summary>
		/// Stores one differing row as its source and target encodings together with the flags
		/// marking which columns differ.
		/// </summary>
		void WriteDifferentRecord(byte[] sourceData, byte[] targetData, bool[] diffFlags);

		/// <summary>
		/// Reads the record from the cache
		/// </summary>
		/// <param name="state">The record state</param>
		/// <param name="recordIndex">The record index.</param>
		/// <param name="data">The array to read data to</param>
		/// <param name="serializationInfo">The serialization information.</param>
		void ReadRecord(ComparisonState state, long recordIndex, byte[] data, SerializationInfo serializationInfo);

		/// <summary>
		/// data and diffFlags are buffers supplied by the caller and filled by this call.
		/// </summary>
		void ReadDifferentRecord(long recordIndex, byte[] data, bool[] diffFlags);

		/// <summary>Creates a new blob stream</summary>
		IBlobStream CreateBlobStream();

		/// <summary>Opens the blob stream by identifier</summary>
		/// <param name="streamID">The stream identifier.</param>
		IBlobStream OpenBlobStream(int streamID);

		/// <summary>Opens the blob stream by offset and length</summary>
		/// <param name="streamOffset">The offset of the stream in the source file.</param>
		/// <param name="length">The stream length to read from the source.</param>
		IBlobStream OpenBlobStream(long streamOffset, long length);

		/// <summary>Deletes the blob stream.</summary>
		/// <param name="streamID">The stream identifier.</param>
		void DeleteBlobStream(int streamID);
	}

	/// <summary>
	/// Abstracts the process of <see cref="IRecordsCache" />
	/// creation.
	/// </summary>
	public interface ICacheBuilder
	{
		/// <summary>Initializes the builder with the specified options.</summary>
		/// <param name="option">The builder options.</param>
		void Initialize(IOptionGroup option);

		/// <summary>
		/// This overload writes using a prepared SerializationInfo.
		/// </summary>
		IRecordsCache CreateForWriting(string directory, Guid setId, bool compressed, SerializationInfo serializationInfo, int keyColumnsCount);

		/// <summary>
		/// This overload derives the layout from a live reader. additionalColumns flags the extra,
		/// non-data columns.
		/// </summary>
		IRecordsCache CreateForWriting(string directory, Guid setId, bool compressed, DbDataReader reader, int keyColumnsCount, bool[] additionalColumns);

		/// <summary>
		/// CreateForReading reopens a cache written earlier with the same directory and setId.
		/// </summary>
		IRecordsCache CreateForReading(string directory, Guid setId);

		/// <summary>
		/// Builds a single layout that covers both the source schema and the target schema.
		/// </summary>
		SerializationInfo CreateSerializationInfo(IReaderSchema sourceSchema, IReaderSchema targetSchema);

		IDataSerializer Serializer { get; }
	}
}
