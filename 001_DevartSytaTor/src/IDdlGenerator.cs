using System;
using System.Collections.Generic;
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents a collection of DDL objects.</summary>
	public interface IDdlCollection : System.Collections.ICollection
	{
		/// <summary>Gets the DDL script of all objects within collection.</summary>
		string Script { get; }

		/// <summary>Gets DDL of the object with specified collection index.</summary>
		/// <param name="index">Collection index.</param>
		/// <returns>DDL object source.</returns>
		string this[int index] { get; }

		/// <summary>Obtains detailed object information from the collection.</summary>
		/// <param name="index">Collection index.</param>
		/// <param name="owner">DDL object owner.</param>
		/// <param name="objectType">DDL object type.</param>
		/// <param name="schema">DDL object schema.</param>
		/// <param name="name">DDL object name.</param>
		void GetObjectInfo(int index, out string owner, out string objectType, out string schema, out string name);

		/// <summary>Obtains detailed object DDL object.</summary>
		/// <param name="owner">DDL object owner.</param>
		/// <param name="objectType">DDL object type.</param>
		/// <param name="schema">DDL object schema.</param>
		/// <param name="name">DDL object name.</param>
		/// <returns>DDL object source.</returns>
		string GetObjectDdl(string owner, string objectType, string schema, string name);

		/// <summary>Adds an object to the collection.</summary>
		/// <param name="owner">DDL object owner.</param>
		/// <param name="objectType">DDL object type.</param>
		/// <param name="schema">DDL object schema.</param>
		/// <param name="name">DDL object name.</param>
		/// <param name="ddl">DDL object source.</param>
		void AddObject(string owner, string objectType, string schema, string name, string ddl);
	}

	/// <summary>Generates the script to create database objects in server.</summary>
	public interface IDdlGenerator
	{
		/// <summary>Gets or sets the connection support used while generating DDL.</summary>
		IDataConnectionSupport ConnectionSupport { get; set; }

		/// <summary>Gets or sets the command used while generating DDL.</summary>
		IDbCommandExtension Command { get; set; }

		/// <summary>Gets the dependency sorter.</summary>
		IDependencySorter DependencySorter { get; }

		/// <summary>Gets or sets a value indicating whether DDL generator should analyze the dependencies between the database objects.</summary>
		bool AnalyseDependencies { get; set; }

		/// <summary>Gets or sets a value indicating whether it is necessary to use the default error handler while processing errors occurred during DDL generating.</summary>
		bool UseDefaultErrorHandler { get; set; }

		/// <summary>Gets or sets the options for DDL generation.</summary>
		IOptionGroup Options { get; set; }

		/// <summary>Gets or sets a value indicating whether the information about objects should be retrieved from database when the generator is preparing (those files that were unchanged since the last time).</summary>
		bool ForceRefresh { get; set; }


		/// <summary>Adds objects to the collection.</summary>
		/// <param name="owner">Database name.</param>
		/// <param name="objectType">DDL object type.</param>
		/// <param name="names">Collection of object names.</param>
		void AddObjectInfo(string owner, string objectType, ICollection<string> names);

		/// <summary>Adds objects to the collection.</summary>
		/// <param name="owner">Database name.</param>
		/// <param name="objectType">DDL object type.</param>
		/// <param name="dbObjects">Collection of database objects.</param>
		void AddObjectInfo(string owner, string objectType, ICollection<IDbObject> dbObjects);

		/// <summary>Adds an object to the collection.</summary>
		/// <param name="owner">DDL object owner.</param>
		/// <param name="objectType">DDL object type.</param>
		/// <param name="name">DDL object name.</param>
		void AddObjectInfo(string owner, string objectType, string name);

		/// <summary>Adds an object to the collection.</summary>
		/// <param name="owner">Database name.</param>
		/// <param name="objectType">DDL object type.</param>
		/// <param name="dbObject">Database object.</param>
		void AddObjectInfo(string owner, string objectType, IDbObject dbObject);

		/// <summary>Clears objects from the collection.</summary>
		void ClearObjectInfo();

		/// <summary>Enumerates the DDL object specified in the collection.</summary>
		void EnumerateDdl();

		/// <summary>Generates the DDL object specified in the collection.</summary>
		void GenerateDdl();

		/// <summary>Gets the collection of DDL objects.</summary>
		/// <returns>Collection of DDL objects.</returns>
		IDdlCollection GetDdlCollection();

		/// <summary>Aborts the DDL operation.</summary>
		void Abort();


		/// <summary>Occurs on progress of any operation (DDL generating, executing).</summary>
		event EventHandler<DescribeProgressEventArgs> Progress;

		/// <summary>Occurs when the object DDL is generated.</summary>
		event EventHandler<ObjectDdlGeneratedEventArgs> ObjectDdlGenerated;

		/// <summary>Occurs when an error occurs while processing the database object.</summary>
		event EventHandler<DbObjectErrorEventArgs> Error;
	}
}
