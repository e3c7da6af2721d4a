/*
 * DestinationProperty lists the keys through which a destination exposes bindable properties, such
 * as provider, connection, paths, snapshots, backups and display switches. IDestination adds
 * validity, busy and copy checks, and a refresh of a single property. It also decides whether a
 * provider needs changing, and compares or takes over content from another destination.
 */
using System;
using Devart.SytaTor.Provider;
using Devart.Shell;

namespace Devart.SytaTor.Controls
{
	public enum DestinationProperty
	{
		StorageType,

		CanCreateDestination,

		Provider,
		Database,
		Schema,
		Connection,
		Path,
		IncludeSubfolders,
		Project,
		Table,
		TableName,
		AllowTableCreation,
		ListContaneTypes,
		DoubleClickListener,
		SnapshotPath,
		SnapshotNew,
		ScriptsFolderPath,
		ServerVersion,
		Collation,
		SchemaName,

		RepositoryInfo,
		HistorySupported,
		RevisionId,

		FileInVersionControlPath,
		
		BackupSet,
		BackupFiles,
		BackupSets,

		SelectedItem,
		AllowEditConnections,
		AllowChangeDatabase,
		ShowDatabase,
		ConnectionSectionBottom,
		InplaceBrowseButton,
        ForceLoadObjects,
	}

	/// <summary>
	/// Bit flags, so list content types combine: Tables | Views is 3 and Procedures | Functions is
	/// 12.
	/// </summary>
	[Flags]
	public enum ListContentTypes
	{
		Tables = 1,
		Views = 2,
		Procedures = 4,
		Functions = 8
	}

	public interface IDestination : IBindablePropertyProvider<DestinationProperty>
	{
		bool IsValid { get; }

		bool CanCopy { get; }

		bool IsBusy { get; }

		StorageTypes Type { get; }

		void UpdateProperty(DestinationProperty destinationProperty);

		bool NeedChangeProvider(IMetadataProvider provider);

		bool ContentEquals(IDestination target);

		void SetupContent(IDestination source);

	}
}
