/*
 * Parses a backup file laid out as a chain of MTF descriptor blocks and collects an MtfBackup for
 * each backup set it finishes. The constructor requires the first block to be TAPE, then reads
 * block headers in a loop and dispatches each by type, skipping unknown types. All processors
 * share the reader, whose BasePosition each must leave at the start of the next block, and the
 * currentBackup field: SSET creates it, MSCI, MSDA and PH6S fill it, and MSLS adds it to the
 * result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Devart.SqlBackupReader
{
  internal class MtfFile
  {
    private delegate void BlockProcessor(MtfBlockHeader header);
    private delegate void StreamProcessor(MtfStreamHeader streamHeader);

    private readonly string fileName;
    private readonly List<MtfBackup> backups;
    private readonly Dictionary<uint, BlockProcessor> blockProcessors;
    private readonly bool isCompressedStream;

    private MtfReader reader;
    private BackupFamily backupFamily;
    private MtfBackup currentBackup;

    /// <summary>
    /// Returns only the backups whose MSLS block was reached. After an error passed to
    /// errorHandler, the backups finished so far are still returned.
    /// </summary>
    public static MtfBackup[] GetBackups(string fileName, ErrorEventHandler errorHandler)
    {
      MtfFile mtfFile = new MtfFile(fileName, errorHandler);
      return mtfFile.backups.ToArray();
    }

    /// <summary>
    /// Walks file stream records from BasePosition until a FinishPad record and leaves BasePosition
    /// just past the pad. With a null dictionary it only advances, which ProcessPH6S uses to
    /// measure the region.
    /// </summary>
    public static void GetFileStreams(MtfReader reader, string fileName, FileStreamChunkDictionary fileStreams)
    {
      SqlFileStreamRecord fsRecord;
      FileStreamChunk chunk = new FileStreamChunk();
      do
      {
        reader.ReadStructure(out fsRecord);
        if (fsRecord.Type == SqlFileStreamRecord.RecordType.FinishPad)
        {
          reader.BasePosition += fsRecord.PadOffset;
          continue;
        }

        if (fileStreams != null && fsRecord.Type == SqlFileStreamRecord.RecordType.Data)
        {
          chunk.DataOffset = fsRecord.ChunkOffset;
          chunk.DataInfo.FileName = fileName;
          chunk.DataInfo.Offset = reader.BasePosition + fsRecord.OffsetToData;
          chunk.DataInfo.Size = fsRecord.DataSize;
          MtfTapeAddress extInfoAddress = new MtfTapeAddress();
          extInfoAddress.offset = 60;
          extInfoAddress.size = 194;
          // The text at this address must split on backslashes into exactly three parts, two GUIDs
          // and an LSN; any other count skips the chunk.
          string[] guids = reader.ReadString(extInfoAddress).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
          if (guids.Length == 3 )
          {
            fileStreams.Add(new Guid(guids[0]), new Guid(guids[1]), new Lsn(guids[2]), chunk, fsRecord.StreamLength);
          }
        }
        // Every record advances the cursor by its data offset plus its data size, whether or not
        // it was stored.
        reader.BasePosition += fsRecord.OffsetToData + fsRecord.DataSize;
      } while (fsRecord.Type != SqlFileStreamRecord.RecordType.FinishPad);

      if (fileStreams != null)
      {
        fileStreams.SortChunks();
      }
    }

    private MtfFile(string fileName, ErrorEventHandler errorHandler)
    {
      this.fileName = fileName;
      this.backups = new List<MtfBackup>();

      try
      {
        using (var stream = new BackupStream(fileName))
        {
          isCompressedStream = stream.IsCoompressed;
          reader = new MtfReader(stream);

          MtfBlockHeader blockHeader;
          reader.ReadStructure(out blockHeader);
          if (blockHeader.BlockType != MtfDescriptorTypes.TAPE)
          {
            throw new MtfStructureException(stream);
          }

          ProcessTAPE(blockHeader);

          blockProcessors = new Dictionary<uint, BlockProcessor>();
          blockProcessors.Add(MtfDescriptorTypes.MSCI, ProcessMSCI);
          blockProcessors.Add(MtfDescriptorTypes.MSDA, ProcessMSDA);
          blockProcessors.Add(MtfDescriptorTypes.MSLS, ProcessMSLS);
          blockProcessors.Add(MtfDescriptorTypes.SSET, ProcessSSET);
          blockProcessors.Add(MtfDescriptorTypes.SFMB, ProcessSFMB);
          blockProcessors.Add(MtfDescriptorTypes.PH6S, ProcessPH6S);

          // Stops once fewer bytes remain than one block header holds.
          while (stream.Length - reader.Position >= Marshal.SizeOf(typeof(MtfBlockHeader)))
          {
            reader.ReadStructure(out blockHeader);
            BlockProcessor blockProcessor;
            if (blockProcessors.TryGetValue(blockHeader.BlockType, out blockProcessor))
            {
              blockProcessor(blockHeader);
            }
            else
            {
              SkipBlock(blockHeader);
            }
          }
        }
      }
      catch(Exception ex)
      {
        // With a handler, every exception goes to it and none is rethrown. Without one, only
        // MtfStructureException is swallowed.
        if (errorHandler != null)
        {
          errorHandler(this, new ErrorEventArgs(ex));
        }
        else if( ex is MtfStructureException == false)
        {
          throw;
        }
      }
    }

    private void ProcessTAPE(MtfBlockHeader header)
    {
      // ProcessSSET passes this family to every backup it creates. If no RAID stream appears,
      // backupFamily keeps its default value.
      ForAllStreams(header, delegate(MtfStreamHeader streamHeader)
      {
        if (streamHeader.StreamId == MtfStreamDataTypes.RAID)
        {
          reader.ReadStructure(out backupFamily);
        }
      }
      );
    }

    private void ProcessMSCI(MtfBlockHeader header)
    {
      ForAllStreams(header, delegate(MtfStreamHeader streamHeader)
      {
        if (streamHeader.StreamId == MtfStreamDataTypes.MQCI)
        {
          ProcessMQCI(streamHeader, false);
        }
      }
      );
    }

    private void ProcessMSDA(MtfBlockHeader header)
    {
      ForAllStreams(header, delegate(MtfStreamHeader streamHeader)
      {
        if (streamHeader.StreamId == MtfStreamDataTypes.MQDA)
        {
          if( streamHeader.Length <= 2)
          {
            // Prevent adding empty blocks ADO-15244.
            return;
          }

          BackupDataInfo dataInfo = new BackupDataInfo();
          dataInfo.FileName = fileName;
          // The data starts 24 bytes past the stream's base position and is 2 bytes shorter than
          // the stream length.
          dataInfo.Offset = reader.BasePosition + 22 + 2;
          dataInfo.Size = (long)streamHeader.Length - 2;
          currentBackup.DataInfos.Add(dataInfo);

          // ADO-15330 Read Boot Page
          const int pageSize = 8192;
          // Reads pages 1, 9, 17 and so on, each only while the following page still fits. With
          // Size 81920, pages 1 and 9 are read, since (9+1)*8192 = 81920. Moving BasePosition here
          // is harmless because ForAllStreams repositions after each stream.
          for (int page = 1; dataInfo.Size >= (page + 1) * (long)pageSize; page += 8)
          {
            reader.BasePosition = dataInfo.Offset + page * (long)pageSize;
            MdfPage mdfPage = new MdfPage(reader.ReadBytes(pageSize));
            if (mdfPage.PageAddress.PageId == 9 && mdfPage.PageType == MdfPageType.Boot)
            {
              currentBackup.BootInfo = mdfPage.PageData.ReadStructure<MdfBootInfo>(mdfPage.GetSlotOffset(0));
            }
            if (currentBackup.BootInfo != null && page >= 9)
            {
              break;
            }
          }
        }
      }
      );
    }

    private void ProcessMSLS(MtfBlockHeader header)
    {
      ForAllStreams(header, delegate(MtfStreamHeader streamHeader)
      {
        if (streamHeader.StreamId == MtfStreamDataTypes.MQCI)
        {
          ProcessMQCI(streamHeader, true);
        }
      }
      );
    }

    private void ProcessSSET(MtfBlockHeader header)
    {
      MtfSsetBlk sset;
      reader.ReadStructure(header, out sset);
      // Each SSET replaces currentBackup, so a backup that no MSLS block added before the next
      // SSET is dropped.
      currentBackup = new MtfBackup(sset, reader, isCompressedStream);
      currentBackup.SetBackupFamily(backupFamily);
      SkipBlock(header);
    }

    private void ProcessSFMB(MtfBlockHeader header)
    {
      reader.BasePosition += header.OffsetToFirstEvent;
    }

    private void ProcessPH6S(MtfBlockHeader header)
    {
      MtfSqlFileStreamBlk fsblk;
      reader.ReadStructure(header, out fsblk);
      // The region runs from the first record to just past FinishPad. GetFileStreams is called
      // without a dictionary only to find that end.
      reader.BasePosition += fsblk.OffsetToFirstRecord;

      BackupDataInfo dataInfo = new BackupDataInfo();
      dataInfo.FileName = fileName;
      dataInfo.Offset = reader.BasePosition;

      GetFileStreams(reader, fileName, null);
      dataInfo.Size = reader.BasePosition - dataInfo.Offset;

      currentBackup.FileStreamBlocks.Add(dataInfo);
    }

    private void ProcessMQCI(MtfStreamHeader streamHeader, bool mslsBlock)
    {
      if (currentBackup != null && streamHeader.StreamId == MtfStreamDataTypes.MQCI && currentBackup != null)
      {
        // endOfBlock is measured from the stream's base position, while reading restarts at
        // Position, just past the header already read.
        long endOfBlock = reader.BasePosition + 22 + (long)streamHeader.Length;
        reader.BasePosition = reader.Position;
        while (reader.BasePosition < endOfBlock)
        {
          MtfSqlHeader sqlHeader;
          reader.ReadStructure(out sqlHeader);
          if (sqlHeader.Type == MtfSqlHeaderTypes.SCIN)
          {
            MtfScinBlk scinBlock;
            reader.ReadStructure(sqlHeader, out scinBlock);
            currentBackup.ConfigInfo = new MtfConfigInfo(scinBlock, reader);
            // MSCI blocks stop at the first SCIN record, while MSLS blocks continue in order to
            // collect SFIN file entries.
            if (!mslsBlock)
            {
              break;
            }
          }
          if (mslsBlock && sqlHeader.Type == MtfSqlHeaderTypes.SFIN)
          {
            MtfSfinDblk fileBlock;
            reader.ReadStructure(sqlHeader, out fileBlock);
            if (fileBlock.FileType == 1)
            {
              currentBackup.FileInfos.Add(new MtfFileInfo(fileBlock, reader));
            }
          }
          // checked turns an out-of-range size into an OverflowException instead of a wrapped
          // offset.
          reader.BasePosition += checked((long)sqlHeader.Size);
        }
        
        if (mslsBlock)
        {
          backups.Add(currentBackup);
        }
      }
    }

    private void SkipBlock(MtfBlockHeader header)
    {
      ForAllStreams(header, null);
    }

    /// <summary>
    /// Reads stream headers from the first event up to and including SPAD, passing each to
    /// streamProcessor (none for SkipBlock), then leaves BasePosition after SPAD. Each next header
    /// lies 22 bytes plus the stream length further on, rounded up to a multiple of 4: from 100
    /// with Length 10, (100+22+10+3)/4*4 = 132.
    /// </summary>
    private void ForAllStreams(MtfBlockHeader header, StreamProcessor streamProcessor)
    {
      long position = reader.BasePosition + checked((long)header.OffsetToFirstEvent);

      MtfStreamHeader streamHeader;
      do
      {
        reader.BasePosition = position;
        reader.ReadStructure(out streamHeader);
        if (streamProcessor != null)
        {
          streamProcessor(streamHeader);
        }
        position = (position + 22 + (long)streamHeader.Length + 3) / 4 * 4;
      } while (streamHeader.StreamId != MtfStreamDataTypes.SPAD);

      reader.BasePosition = position;
    }
  }
}
