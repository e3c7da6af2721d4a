/*
 * Describes a read-only link between a database, given by connection string, connection name,
 * provider id and database name, and a version control repository, with a workflow type and a
 * source folder path.
 */
using System;
using Devart.SytaTor.VersionControl;

namespace Devart.SytaTor.SourceControl
{
  public interface IDatabaseToVersionControlLink
  {
    Guid Id { get; }

    string ConnectionString { get; }

    //is used for restore connections on startup
    string ConnectionName { get; }

    Guid Provider { get; }

    string Database { get; }

    IRepositoryInfo RepositoryInfo { get; }

    DatabaseDevelopmentModelType WorkflowType { get; }


    //shared folder
    string SourceFolderPath { get; }
  }
}
