/*
 * IDataImportService, registered under a fixed COM GUID, creates an import for a provider and file
 * format and opens the import wizard. IDataImport holds options, format, DML mode and target
 * table. Load and Save take a file name and return a bool. It imports either into the target or
 * into a DataSet, with progress, error and completion events. IImportDataAdapter supplies an
 * IDataReader, can be reset, and tells whether it has real column names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor.DataImport
{
	[Guid("49FCA1E2-94FC-4486-9D70-D195DAFB106E")]
	public interface IDataImportService
	{
		IDataImport CreateImport(Guid provider, FileFormats format);
		void ShowImportWizard(IDataConnectionSupport connectionSupport, string databaseName, IDbTable target);
		void ShowImportWizard(Guid provider);
	}

	public interface IDataImport
	{
		IOptionGroup Options { get; }
		FileFormats Format { get; set; }
		DmlType Mode { get; set; }
		IDbTable TargetTable { get; set; }
		Guid Provider { get; }
		bool Load(string fileName);
		bool Save(string fileName);
		void Import();
		DataSet ImportToDataSet();
		
		event EventHandler<ProgressChangedEventArgs> Progress;
		event EventHandler<ErrorEventArgs> Error;
		event EventHandler<RunWorkerCompletedEventArgs> ImportCompleted;
	}

	public interface IImportDataAdapter
	{
		bool HasRealColumnNames { get; }
		IDataReader GetReader();

		void Reset();
	}
}
