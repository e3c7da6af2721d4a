/*
 * Describes a revision by id, comment, timestamp, user name and the list of items changed in it.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor.VersionControl
{
  public interface IRevision
  {
    string RevisionId { get; }
    IList<IRevisionItem> Changeset { get; }

    string Comment { get; }

    DateTime DateTime { get; }

    string UserName { get; }
  }
}
