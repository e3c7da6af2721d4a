/*
 * Turns backup files into backup set summaries. GetBackupSets reads the backups in each file
 * through MtfFile, keeps the valid ones and groups them by backup set guid, with each group's
 * stripes kept in ascending stripe order by AddBackupToCollection. Full database sets are built
 * before the other sets, so a differential can find its base, share in its completeness and take
 * its data ranges first. MtfFileInfo pairs a file descriptor block with the two names read from it
 * through an MtfReader. MtfStructureException reports a read failure along with the underlying
 * file name, when one can be found beneath the stream wrappers.
 */
namespace Devart.SqlBackupReader {
  #region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

  #endregion

  #region MtfFileInfo classs

  /// <summary>
  /// Summarizing File/Filegroup Descriptor Header information.
  /// </summary>
    internal class MtfFileInfo {
    /// <summary>
    /// Raw descriptor block; BackupSetsReader takes FileNumber, FileSize and BackedUpPageCount from
    /// it.
    /// </summary>
    public readonly MtfSfinDblk SfinBlock;

    /// <summary>
    /// The logical name of the file or file-group, if applicable.
    /// </summary>
    public readonly string LogicalName;

    /// <summary>
    /// Name of the operating system file, if applicable.
    /// </summary>
    public readonly string PhysicalName;
    /// <summary>
    /// Both names are read through the given reader during construction, using the block's name
    /// fields as arguments.
    /// </summary>
    public MtfFileInfo(MtfSfinDblk sfin, MtfReader reader) {
      SfinBlock = sfin;
      LogicalName = reader.ReadString(sfin.LogicalName);
      PhysicalName = reader.ReadString(sfin.PhysicalName);
    }
  }

  #endregion

  #region BackupSetsReader class
  
  /// <summary>
  /// Providing analysis of MTF file.
  /// </summary>
    internal static class BackupSetsReader {
    #region Public Static Methods
    /// <summary>
    /// Returns null, not an empty array, both when no file names are given and when no valid backup
    /// is found; otherwise the sets come back ordered by backup start time.
    /// </summary>
    public static SqlBackupSet[] GetBackupSets(ICollection<string> fileNames, System.IO.ErrorEventHandler errorHandler) {
      if (fileNames == null || fileNames.Count == 0) {
        return null;
      }

      // Key is a backup set guid, the value is the backup files of that set ordered by their stripe number.
      // Full backups and differential or log backups are kept apart.
      Dictionary<Guid, List<MtfBackup>> fullBackupSets = new Dictionary<Guid, List<MtfBackup>>();
      // Differential and log backups land here, so they are converted only after every full set
      // exists.
      Dictionary<Guid, List<MtfBackup>> otherBackupSets = new Dictionary<Guid, List<MtfBackup>>();
      foreach (string fileName in fileNames) {
        foreach (MtfBackup backup in MtfFile.GetBackups(fileName, errorHandler)) {
          if (!backup.IsValid) {
            continue;
          }
          if (backup.BackupType == BackupType.Database) {
            AddBackupToCollection(fullBackupSets, backup);
          } else {
            AddBackupToCollection(otherBackupSets, backup);
          }
        }
      }
      // Full sets are built with no base list; the other sets then look up their differential base
      // among them, and by that point each base's IsComplete is already final.
      List<SqlBackupSet> backupSets = GetBackupSetsInternal(fullBackupSets, null);
      backupSets.AddRange(GetBackupSetsInternal(otherBackupSets, backupSets));
      backupSets.Sort(delegate(SqlBackupSet b1, SqlBackupSet b2) {
        return b1.Date.CompareTo(b2.Date);
      });
      if (backupSets.Count == 0) {
        return null;
      }
      return backupSets.ToArray();
    }

    /// <summary>
    /// Convert list of backup sets into the Sql Server backup.
    /// </summary>
    /// <param name="backupSets">Backup files grouped by backup set guid.</param>
    /// <param name="baseBackupSets">Full backup sets that differential backups may be based on.</param>
    private static List<SqlBackupSet> GetBackupSetsInternal(Dictionary<Guid, List<MtfBackup>> backupSets,
      List<SqlBackupSet> baseBackupSets) {
      List<SqlBackupSet> result = new List<SqlBackupSet>();
      foreach (List<MtfBackup> backupList in backupSets.Values) {
        SqlBackupSet backupSet = new SqlBackupSet();
        // The first entry has the lowest stripe number because AddBackupToCollection inserts in
        // ascending order, so set-wide values are taken from it.
        MtfBackup firstBackup = backupList[0];
        backupSet.Name = firstBackup.Name;
        backupSet.Date = firstBackup.ConfigInfo.ScinBlock.BackupStart.ToDateTime();
        backupSet.DatabaseName = firstBackup.ConfigInfo.DatabaseName;
        backupSet.ServerName = firstBackup.ConfigInfo.ServerName;
        backupSet.ID = firstBackup.BackupSetId;
        backupSet.BackupType = firstBackup.BackupType;
        backupSet.IsCompressed = firstBackup.IsCompressed;
        backupSet.CompatibilityLevel = firstBackup.ConfigInfo.ScinBlock.CompatibilityLevel;
        uint serverVersion = firstBackup.ConfigInfo.ScinBlock.ServerVersion;
        // The top byte is major, the next byte is minor and the low 16 bits are the build; e.g.
        // 0x0A320FA0 gives 10, 50 and 4000, formatted "10.50.4000".
        byte major = (byte)(serverVersion/0x1000000);
        byte minor = (byte)((serverVersion & 0xFFFFFF)/0x10000);
        uint build = (serverVersion & 0xFFFF);
        backupSet.ServerVersionString = string.Format("{0}.{1:D2}.{2:D4}", major, minor, build);
        // Majors 8 through 13 map to a named version; any other major gives Unknown, while
        // ServerVersionString is still filled.
        switch (major) {
          case 8: backupSet.ServerVersion = SqlServerVersion.SqlServer2000; break;
          case 9: backupSet.ServerVersion = SqlServerVersion.SqlServer2005; break;
          case 10: backupSet.ServerVersion = SqlServerVersion.SqlServer2008; break;
          case 11: backupSet.ServerVersion = SqlServerVersion.SqlServer2012; break;
          case 12: backupSet.ServerVersion = SqlServerVersion.SqlServer2014; break;
          case 13: backupSet.ServerVersion = SqlServerVersion.SqlServer2016; break;
          default: backupSet.ServerVersion = SqlServerVersion.Unknown; break;
        }
        backupSet.Collation = firstBackup.ConfigInfo.ScinBlock.CollationId.GetSqlCollation();
        bool backupSetIsComplete = true;
        // Complete only with exactly RaidFileCount stripes numbered 1..n; e.g. stripes 1 and 3 of
        // a 3-stripe set fail the count, and stripes 1, 2, 4 with count 3 fail the numbering.
        if (backupList[0].RaidFileCount != backupList.Count) {
          backupSetIsComplete = false;
        } else {
          for (int i = 0; i < backupList.Count; i++) {
            if (backupList[i].RaidFileNo != i + 1) {
              backupSetIsComplete = false;
              break;
            }
          }
        }
        // Only differentials look for a base, and a missing or incomplete base makes this set
        // incomplete; baseBackupSets is null for full sets, which hold only Database backups and
        // never reach this branch.
        if (firstBackup.BackupType == BackupType.Differential) {
          backupSet.DependencyID = firstBackup.ConfigInfo.ScinBlock.DifferentialBaseGuid;
          SqlBackupSet baseBackupSet = baseBackupSets.Find(delegate(SqlBackupSet bs) {
            return bs.ID == backupSet.DependencyID;
          });
          if (baseBackupSet != null) {
            backupSet.DependecySet = baseBackupSet;
            backupSetIsComplete &= baseBackupSet.IsComplete;
          } else {
            backupSetIsComplete = false;
          }
        }
        // An incomplete set keeps its header fields but is given no data ranges, file infos or
        // boot info here.
        if (backupSetIsComplete) {
          if (backupSet.DependecySet != null) {
            // Base data ranges come first, then each stripe's ranges in stripe order.
            backupSet.DataInfos.AddRange(backupSet.DependecySet.DataInfos);
          }
          foreach (MtfBackup backup in backupList) {
            // When several stripes carry boot info, the last one wins.
            if (backup.BootInfo != null) {
              backupSet.BootInfo = backup.BootInfo;
            }
            backupSet.DataInfos.AddRange(backup.DataInfos);
            backupSet.FileStreamBlocks.AddRange(backup.FileStreamBlocks);
            foreach (MtfFileInfo fileInfo in backup.FileInfos) {
              short fileId = (short) fileInfo.SfinBlock.FileNumber;
              // A file id already seen in an earlier stripe keeps its first entry.
              if (backupSet.DbFileInfos.FindIndex(delegate(DbFileInfo fileInfo1) {
                                                    return fileInfo1.FileId == fileId;
                                                  }) < 0) {
                DbFileInfo dbFileInfo;
                dbFileInfo.FileId = fileId;
                dbFileInfo.FileSize = (long) fileInfo.SfinBlock.FileSize;
                // Page counts are turned into bytes at 8192 per page, e.g. 100 pages give 819200
                // bytes.
                dbFileInfo.BackedUpSize = fileInfo.SfinBlock.BackedUpPageCount*8192L;
                backupSet.DbFileInfos.Add(dbFileInfo);
              }
            }
          }
          // Even with every stripe present, a set without boot info is reported as incomplete.
          backupSetIsComplete = backupSet.BootInfo != null;
        }
        backupSet.IsComplete = backupSetIsComplete;
        result.Add(backupSet);
      }
      return result;
    }

    /// <summary>
    /// Keeps the list ordered by RaidFileNo and ignores a second backup whose stripe number is
    /// already present; e.g. [1, 3] plus 2 becomes [1, 2, 3], while another 3 leaves it unchanged.
    /// </summary>
    private static void AddBackupToCollection(Dictionary<Guid, List<MtfBackup>> backupSets, MtfBackup backup) {
      List<MtfBackup> ml;
      if (!backupSets.TryGetValue(backup.BackupSetId, out ml)) {
        ml = new List<MtfBackup>(1);
        backupSets.Add(backup.BackupSetId, ml);
      }
      int raidFileNo = backup.RaidFileNo;
      int index = 0;
      for (; index < ml.Count; index++) {
        int currentRaidFileNo = ml[index].RaidFileNo;
        if (raidFileNo < currentRaidFileNo) {
          break;
        }
        if (raidFileNo == currentRaidFileNo) {
          return;
        }
      }
      ml.Insert(index, backup);
    }

    #endregion
  }

  #endregion

  #region MtfStructureException class

  /// <summary>
  /// Custom MTF structure exception
  /// </summary>
    public class MtfStructureException : Exception {
    /// <summary>
    /// Name of the file behind the stream, or an empty string when none is found.
    /// </summary>
    public readonly string FileName;

    public MtfStructureException(Stream stream)
        : this(stream, null, null) {
    }

    public MtfStructureException(Stream stream, string message)
        : this(stream, message, null) {
    }

    /// <summary>
    /// The message is "Cannot read backup file '&lt;name&gt;'", followed by a line break and the
    /// extra message only when one is given.
    /// </summary>
    public MtfStructureException(Stream stream, string message, Exception innerException)
        : base(string.Format("Cannot read backup file '{0}'{1}",
                  GetFileName(stream), string.IsNullOrEmpty(message) ? "" : "\r\n" + message), innerException) {
      FileName = GetFileName(stream);
    }

    /// <summary>
    /// Searching deeply for file name access.
    /// </summary>
    /// <param name="stream">Stream to inspect.</param>
    /// <returns>File name, or an empty string if it is unknown.</returns>
    private static string GetFileName(Stream stream) {
      // Unwraps one BackupStream level, then accepts either a FileStream or a CompressedStream
      // over a FileStream; a null stream or any other kind yields an empty string.
      BackupStream backupStream = stream as BackupStream;
      if (backupStream != null) {
        stream = backupStream.InternalStream;
      }
      FileStream fileStream = stream as FileStream;
      if (fileStream == null) {
        CompressedStream compressedStream = stream as CompressedStream;
        if (compressedStream != null) {
          fileStream = compressedStream.InternalStream as FileStream;
        }
      }
      return fileStream != null ? fileStream.Name : "";
    }
  }

  #endregion
}
