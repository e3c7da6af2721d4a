using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Devart.Shell;

#pragma warning disable 1591

namespace Devart.SytaTor
{
	public interface IScriptBuilder
	{
        TextWriter Output { get; set; }
        bool IsDirectExecution { get; set; }
        DmlType CurrentDmlType { get; }
		IOptionGroup Options { get; set; }
		
        event EventHandler<StatementReadyEventArgs> StatementReady;
		event EventHandler RecordProcessed;		
		bool SessionChangedIrreversibly { get; }
		bool ExternalTransactionHandling { get; set; }
		/// <summary>
		/// DeleteCriteriaLength controls how long the criteria of generated DELETE statements may
		/// be.
		/// </summary>
		int DeleteCriteriaLength { get; set; }
		
        /// <summary>
		/// Count of rows which select window supports now.
		/// </summary>
		long RecordsProcessed { get; }

		/// <summary>
		/// Specifies if results of script builder should be written into <see cref="TextWriter"/> immediately after every action or after whole script was built.
		/// </summary>
		bool DirectWrite { get; set; }


        /// <summary>
        /// BeginScript must be paired with EndScript; prepareSession defaults to true, so the
        /// session is prepared unless the caller opts out.
        /// </summary>
        void BeginScript(ScriptType scriptType, IServerInformation information, bool prepareSession = true);
        /// <summary>
        /// preprocessObjects lists the tables to handle before the script body is written.
        /// </summary>
        void BeginScript(ScriptType scriptType, IServerInformation information, IEnumerable<IDbTable> preprocessObjects, bool prepareSession = true);
		void EndScript();
		
		/// <summary>
		/// Each BeginDmlForObject is closed by EndDmlForObject, and EndDml finishes the whole DML
		/// section.
		/// </summary>
		void BeginDmlForObject(DmlType dmlType, DmlParameters dmlParams, IList<DmlColumnInfo> dmlColumns);
		void BeginDmlForObject(DmlType dmlType, DmlParameters dmlParams, IList<DmlColumnInfo> dmlColumns, object table);		
        void BeginDmlForObject(DmlType dmlType, DmlParameters dmlParams, IList<DmlColumnInfo> dmlColumns, DataTable schemaTable);
		void EndDmlForObject();

        /// <summary>
        /// Must be called at the end of DML
        /// </summary>
        void EndDml();

        /// <summary>
        /// Processes one or more rows with data, appropriate to actual DML
        /// </summary>
        /// <param name="values">Data to be used for actual DML</param>
        void ProcessDmlValues(IList<object> values);

	    void ProcessDmlValues(IList<DmlColumnInfo> dmlValues);
		void ProcessDdlStatement(string statement);
		/// <summary>
		/// providerSpecificOptions defaults to 0, meaning no provider-specific options are passed.
		/// </summary>
		void ProcessCustomStatement(string statement, int providerSpecificOptions = 0);
		void ProcessComment(string comment, bool format);
		void ProcessPrintComment(string comment, bool format);
		/// <summary>
		/// StartTransaction is matched by Commit or Rollback; ExternalTransactionHandling indicates
		/// that the caller handles transactions.
		/// </summary>
		void StartTransaction();
		void Commit();
		void Rollback();
		void BuildNewLine();
	}
}
