using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using Microsoft.Win32;
using System.IO;
using Devart.Common;

namespace Devart.Data.SqlServer
{
  /// <summary>
  /// The component is intended for executing SQL commands that are easy-to-construct and include no parameters.
  /// </summary>
  [DesignerSerializer("Devart.Data.SqlServer.Design.SqlScriptSerializer, Devart.Data.SqlServer.Design", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design")]
  [Designer("Devart.Data.SqlServer.Design.SqlScriptDesigner, Devart.Data.SqlServer.Design")]
  [ResourceKey("DbScript_Description")]
  public class SqlScript : DbScript
  {
    /// <summary>
    /// Token kind codes compared with SqlToken.Code; they must match the codes the tokenizer
    /// assigns.
    /// </summary>
    private const int SemicolonCode = 17393;
    private const int GoCode = 1007;
    private const int SelectCode = 2028;
    private const int InsertCode = 2029;
    private const int UpdateCode = 2031;
    private const int DeleteCode = 2030;
    private const int CreateCode = 2025;
    private const int DropCode = 2026;
    private const int AlterCode = 2027;
    private const int SetCode = 9257;
    private const int TruncateCode = 2034;
    private const int ExecuteCode = 7859;
    private const int IfCode = 9244;

    /// <summary>
    /// Replays of cpt still to return; 0 means parse the next statement.
    /// </summary>
    private int rpt = 0;
    /// <summary>
    /// Last statement returned, kept as the target of a following repeat count; null when there is
    /// none.
    /// </summary>
    private SqlStatement cpt = null;

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the SqlScript class with default properties.
    /// </summary>
    public SqlScript() : this((string)null, (SqlConnection)null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the SqlScript class with the specified SQL text.
    /// </summary>
    public SqlScript(string scriptText) : this(scriptText, (SqlConnection)null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the SqlScript class with the specified SQL text and connection.
    /// </summary>
    public SqlScript(string scriptText, SqlConnection connection) : 
      base(new SqlTokenizer(scriptText, SqlKeywordCodes.SymbolCodes, SqlKeywordCodes.KeywordCodes, TokenizerFlags.Data))
    {
      Connection = connection;
      ScriptText = scriptText;
    }

    /// <summary>
    /// Initializes a new instance of the SqlScript class with the specified stream with SQL text.
    /// </summary>
    public SqlScript(Stream stream) : this(stream, (SqlConnection)null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the SqlScript class with the specified TextReader with SQL text.
    /// </summary>
    public SqlScript(TextReader reader) : this(reader, (SqlConnection)null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the SqlScript class with the specified stream with SQL text and connection.
    /// </summary>
    public SqlScript(Stream stream, SqlConnection connection) : 
      base(new SqlTokenizer(new StreamReader(stream, Encoding.Default), SqlKeywordCodes.SymbolCodes, SqlKeywordCodes.KeywordCodes, TokenizerFlags.Data))
    {
      Connection = connection;
    }

    /// <summary>
    /// Initializes a new instance of the SqlScript class with the specified TextReader with SQL text and connection.
    /// </summary>
    public SqlScript(TextReader reader, SqlConnection connection) : 
      base(new SqlTokenizer(reader, SqlKeywordCodes.SymbolCodes, SqlKeywordCodes.KeywordCodes, TokenizerFlags.Data))
    {
      Connection = connection;
    }
    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #endregion

    #region Properties

    /// <Borland Format="NPD">
    /// <Summary>
    /// Specifies the SqlConnection object used by the SqlScript.
    /// </Summary>
    /// </Borland>
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [Editor("Devart.Data.SqlServer.Design.SqlConnectionEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [ResourceKey("DbLoader_Connection")]
    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    public new SqlConnection Connection
    {
      get
      {
        return (SqlConnection)base.Connection;
      }
      set
      {
        base.Connection = value;
      }
    }

    /// <Borland Format="NP">
    /// <Summary>
    /// Specifies the Transact-SQL statements or stored procedures called. 
    /// </Summary>
    /// </Borland>
    [Category("Data")]
    [ResourceKey("SqlDirectScript_ScriptText")]
    [Editor("Devart.Data.SqlServer.Design.SqlScriptTextEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    public override string ScriptText
    {
      get
      {
        return base.ScriptText;
      }
      set
      {
        base.ScriptText = value;
      }
    }

    #endregion

    #region Methods

    protected override bool GetNextStatement(out SqlStatement stmt)
    {
      if (Reader.GetPending() != null)
      {
        Reader.ClearPending();
      }

      // Normal path: read the next statement, or a repeat count that replays the previous one.
      if (rpt == 0)
      {
        SqlToken tok = Reader.Peek();
        if (Reader.Next().Code == SemicolonCode || 
            tok.Code == SemicolonCode && tok.TokenType != SqlTokenType.End)
        {
          // -1 means no count; 0 and 1 fall through as well and cause no replay.
          int cpcnt = -1;
          tok = GetTransactSQLToken(false, true);
          while (tok.Code == SemicolonCode)
          {
            if (Reader.GetPending() != null)
              Reader.ClearPending();

            tok = GetTransactSQLToken(false, true);
          }
          if (tok.TokenType != SqlTokenType.End)
          {
            string str = tok.ToString().Trim();
            if (System.String.IsNullOrEmpty(str) == false && Utils.TryParse(str, out cpcnt))
            {
              SqlToken tok2 = Reader.Peek();
              while (tok2.TokenType != SqlTokenType.End && tok2.TokenType == SqlTokenType.Space)
              {
                tok = Reader.Read();
                tok2 = Reader.Peek();
              }
            }
            else
              cpcnt = -1;
          }
          // With count N the previous statement has already run once; it is returned now and rpt =
          // N - 2 more replays follow. For "GO 3": one run earlier, one now, rpt = 1 gives the
          // third.
          if (cpcnt > 1 && cpt != null)
          {
            stmt = cpt;
            PrepareRepeatedStatement(cpt, cpcnt - 2);
            return true;
          }
        }

        // A count of 0 or 1, or no earlier statement to repeat, falls through and starts the new
        // statement at tok.
        SqlToken tok1 = tok;
        // The kind comes from the first token that is neither space nor comment, so leading
        // comments do not change it.
        SqlToken tok0 = tok.TokenType != SqlTokenType.Space && tok.TokenType != SqlTokenType.Comment ? tok : null;
        do
        {
          tok1 = GetTransactSQLToken();
          if (tok0 == null && tok1.TokenType != SqlTokenType.Space && tok1.TokenType != SqlTokenType.Comment)
            tok0 = tok1;
          // A statement ends at end of input, at a semicolon, or at a GO keyword that is followed
          // by end of input or by a token ending past it.
          if (tok1.TokenType == SqlTokenType.End || tok1.Code == SemicolonCode || 
              (tok1.Code == GoCode && tok1.EndKeyWord == tok1.StartPos && 
              (Reader.Peek().TokenType == SqlTokenType.End || Reader.Peek().EndPos > tok1.EndPos)))
          {
            // An empty span, such as two terminators in a row, yields no statement, and the scan
            // goes on.
            if (tok.StartPos < tok1.StartPos)
            {
              string sem;
              if (Reader.GetPending() != null)
                sem = Reader.GetTokenText(tok1);
              else
                sem = null;

              // The text runs from tok up to, but not including, the terminator; the terminator
              // text is passed only while a pending token exists.
              stmt = CreateSqlStatement(tok.StartPos, tok1.StartPos - tok.StartPos, 
                tok.EndPos, tok.GetText(), sem, GetStatementType(tok0 != null ? tok0 : tok));
              
              // Remembers this statement so that a count after its terminator can replay it; rpt 0
              // means no replays are queued.
              PrepareRepeatedStatement(stmt, 0);
              return true;
            }
          }
        }
        while (tok1.TokenType != SqlTokenType.End);

        stmt = null;
        // Clears the remembered statement so that a count at the end of the script replays
        // nothing.
        PrepareRepeatedStatement(null, 0);
        return false;
      }
      else if (rpt >= 1)
      {
        // Each call uses up one queued replay of cpt.
        rpt--;
        Utils.CheckArgumentNull(cpt, "repeatedStatement");
        stmt = cpt;
        return true;
      }
      else
      {
        // Clears the repeat state before throwing, so the next call starts clean.
        PrepareRepeatedStatement(null, 0);
        throw new ArgumentException(ResourceMessages.GetString("SqlScript_GoPositiveNumber"));
      }
    }


    /// <summary>
    /// Returns the next transact-sql token from the stream.
    /// </summary>
    private SqlToken GetTransactSQLToken()
    {
      return GetTransactSQLToken(true, false);
    }

    private SqlToken GetTransactSQLToken(bool skipComments, bool lookInBuffer)
    {
      SqlToken tok = Reader.Read();
      // Skips spaces, and comments when skipComments is set; stops at end of input.
      while (tok.TokenType != SqlTokenType.End && (tok.TokenType == SqlTokenType.Space || skipComments && tok.TokenType == SqlTokenType.Comment))
      {
        tok = Reader.Read();
        // With lookInBuffer, stops early at a token ending past the reader's current token.
        if (lookInBuffer && (!skipComments || tok.TokenType != SqlTokenType.Comment) && tok.EndPos > Reader.GetCurrent().EndPos)
          break;
      }
      return tok;
    }

    private void PrepareRepeatedStatement(SqlStatement cpt, int rpt)
    {
      this.rpt = rpt;
      this.cpt = cpt;
    }

    private static SqlStatementType GetStatementType(SqlToken tok)
    {
      switch (tok.Code)
      {
        case SelectCode:
          return SqlStatementType.Select;
        case InsertCode:
          return SqlStatementType.Insert;
        case UpdateCode:
          return SqlStatementType.Update;
        case DeleteCode:
          return SqlStatementType.Delete;
        case CreateCode:
          return SqlStatementType.CreateDatabase;
        case DropCode:
          return SqlStatementType.DropDatabase;
        case AlterCode:
          return SqlStatementType.Alter;
        case SetCode:
          return SqlStatementType.Set;
        case TruncateCode:
          return SqlStatementType.TruncateTable;
        case ExecuteCode:
          return SqlStatementType.Execute;
        case IfCode:
          return SqlStatementType.If;
        default:
          // Any first token not listed yields the generic statement kind.
          return SqlStatementType.SqlStatement;
      }
    }

    public override void Reset()
    {
      base.Reset();
      // Drops queued replays so that a reused script does not repeat a statement from an earlier
      // pass.
      PrepareRepeatedStatement(null, 0);
    }

    protected override int GetDefaultCommandTimeout()
    {
      // Without a connection or its options, the base default timeout applies.
      if (Connection != null && Connection.ConnectionOptions != null)
      {
        return Connection.ConnectionOptions.DefaultCommandTimeout;
      }
      else
        return base.GetDefaultCommandTimeout();
    }

    #endregion 
  }
}
