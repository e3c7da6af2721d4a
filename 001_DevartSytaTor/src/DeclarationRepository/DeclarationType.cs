/*
 * Maps each database object kind from DbObjectType to a BitSet value and builds named groups of
 * kinds by combining those values with |, so callers can test or filter declarations by category.
 * The single-kind fields come first and the groups after them, because static readonly
 * initializers run in the order written and a group can only read fields that are already set.
 * CanContainTypedMembers tells whether a single kind can own typed members. ToDbObjectConstant
 * turns a kind into a text name and falls back to Unknown.
 */
using System;
using System.Collections.Generic;
using Devart.Shell.Common;

namespace Devart.SytaTor.DeclarationRepository
{
  public static class DeclarationType
  {
    /// <summary>
    /// None takes the value of the Unknown kind, and nothing in this file combines it into a group.
    /// </summary>
    public static readonly BitSet None = (BitSet)DbObjectType.Unknown;
    public static readonly BitSet Alias = (BitSet) DbObjectType.Alias;
    public static readonly BitSet Column = (BitSet) DbObjectType.Column;
    /// <summary>
    /// Constraint takes its value from DbObjectType.ForeignKey, and ToDbObjectConstant turns it
    /// back into the text Constraint.
    /// </summary>
    public static readonly BitSet Constraint = (BitSet) DbObjectType.ForeignKey;
    public static readonly BitSet Database = (BitSet) DbObjectType.Database;
    public static readonly BitSet Function = (BitSet) DbObjectType.Function;
    public static readonly BitSet Index = (BitSet) DbObjectType.Index;
    public static readonly BitSet Procedure = (BitSet) DbObjectType.Procedure;
    public static readonly BitSet Parameter = (BitSet) DbObjectType.Parameter;
    public static readonly BitSet CursorParameter = (BitSet)DbObjectType.CursorParameter;
    public static readonly BitSet Synonym = (BitSet) DbObjectType.Synonym;
    public static readonly BitSet Table = (BitSet) DbObjectType.Table;
    public static readonly BitSet Trigger = (BitSet) DbObjectType.Trigger;
    public static readonly BitSet Variable = (BitSet)DbObjectType.Variable;
    public static readonly BitSet TableVariable = (BitSet)DbObjectType.TableVariable;
    public static readonly BitSet Cursor = (BitSet)DbObjectType.Cursor;
    public static readonly BitSet CursorVariable = (BitSet)DbObjectType.CursorVariable;
    public static readonly BitSet User = (BitSet) DbObjectType.User;
    public static readonly BitSet View = (BitSet) DbObjectType.View;
    public static readonly BitSet ColumnAlias = (BitSet) DbObjectType.ColumnAlias;
    public static readonly BitSet BuiltInFunction = (BitSet) DbObjectType.BuiltInFunction;
    public static readonly BitSet MultiColumn = (BitSet) DbObjectType.MultiColumn;
    public static readonly BitSet ColumnPrefix = (BitSet) DbObjectType.ColumnPrefix;
    public static readonly BitSet Collation = (BitSet) DbObjectType.Collation;
    public static readonly BitSet Language = (BitSet) DbObjectType.Language;
    public static readonly BitSet SystemVariable = (BitSet) DbObjectType.SystemVariable;
    public static readonly BitSet UserDataType = (BitSet) DbObjectType.UserDataType;
    public static readonly BitSet UserTableType = (BitSet) DbObjectType.UserTableType;
    public static readonly BitSet SystemDataType = (BitSet) DbObjectType.SystemDataType;
    public static readonly BitSet ClrDataType = (BitSet) DbObjectType.ClrDataType;
    public static readonly BitSet Sql92DataType = (BitSet) DbObjectType.Sql92DataType;
    public static readonly BitSet XmlSchemaCollection = (BitSet) DbObjectType.XmlSchemaCollection;
    public static readonly BitSet Schema = (BitSet) DbObjectType.Schema;
    public static readonly BitSet ColumnKeyword = (BitSet) DbObjectType.ColumnKeyword;
    public static readonly BitSet TableValuedFunction = (BitSet) DbObjectType.TableValuedFunction;
    public static readonly BitSet FromListItem = (BitSet) DbObjectType.FromListItem;
    public static readonly BitSet JoinCondition = (BitSet) DbObjectType.JoinCondition;
    public static readonly BitSet JoinClause = (BitSet) DbObjectType.JoinClause;
    public static readonly BitSet BuiltInTableFunction = (BitSet) DbObjectType.BuiltInTableFunction;
    public static readonly BitSet ChangeSourceFunction = (BitSet) DbObjectType.ChangeSourceFunction;
    public static readonly BitSet Assembly = (BitSet) DbObjectType.Assembly;
    public static readonly BitSet ClrClass = (BitSet) DbObjectType.ClrClass;
    public static readonly BitSet ClrMethod = (BitSet) DbObjectType.ClrMethod;
    public static readonly BitSet Label = (BitSet) DbObjectType.Label;
    public static readonly BitSet CteTable = (BitSet) DbObjectType.CteTable;
    public static readonly BitSet DmlAlias = (BitSet) DbObjectType.DmlAlias;
    /// <summary>
    /// Role takes its value from DbObjectType.DatabaseRole, and ToDbObjectConstant gives
    /// DatabaseRole for both Role and ApplicationRole.
    /// </summary>
    public static readonly BitSet Role = (BitSet)DbObjectType.DatabaseRole;
    public static readonly BitSet ApplicationRole = (BitSet)DbObjectType.ApplicationRole;
    public static readonly BitSet AsymmetricKey = (BitSet) DbObjectType.AsymmetricKey;
    public static readonly BitSet BrokerPriority = (BitSet) DbObjectType.BrokerPriority;
    public static readonly BitSet Certificate = (BitSet) DbObjectType.Certificate;
    public static readonly BitSet Contract = (BitSet) DbObjectType.Contract;
    public static readonly BitSet Credential = (BitSet) DbObjectType.Credential;
    public static readonly BitSet CryptographicProvider = (BitSet) DbObjectType.CryptographicProvider;
    public static readonly BitSet AuditSpecification = (BitSet) DbObjectType.AuditSpecification;
    public static readonly BitSet Default = (BitSet) DbObjectType.Default;
    public static readonly BitSet Endpoint = (BitSet) DbObjectType.Endpoint;
    public static readonly BitSet EventNotification = (BitSet) DbObjectType.EventNotification;
    public static readonly BitSet EventSession = (BitSet) DbObjectType.EventSession;
    public static readonly BitSet Queue = (BitSet) DbObjectType.Queue;
    public static readonly BitSet FulltextCatalog = (BitSet) DbObjectType.FulltextCatalog;
    public static readonly BitSet FulltextStoplist = (BitSet) DbObjectType.FulltextStoplist;
    public static readonly BitSet IndexObjects = (BitSet) DbObjectType.IndexObjects;
    public static readonly BitSet PartitionScheme = (BitSet) DbObjectType.PartitionScheme;
    public static readonly BitSet FileGroup = (BitSet) DbObjectType.FileGroup;
    public static readonly BitSet Login = (BitSet) DbObjectType.Login;
    public static readonly BitSet MessageType = (BitSet) DbObjectType.MessageType;
    public static readonly BitSet PartitionFunction = (BitSet) DbObjectType.PartitionFunction;
    public static readonly BitSet RemoteServiceBinding = (BitSet) DbObjectType.RemoteServiceBinding;
    public static readonly BitSet ResourcePool = (BitSet) DbObjectType.ResourcePool;
    public static readonly BitSet Route = (BitSet) DbObjectType.Route;
    public static readonly BitSet Rule = (BitSet) DbObjectType.Rule;
    public static readonly BitSet ServerAudit = (BitSet) DbObjectType.ServerAudit;
    public static readonly BitSet ServerAuditSpecification = (BitSet) DbObjectType.ServerAuditSpecification;
    public static readonly BitSet Service = (BitSet) DbObjectType.Service;
    public static readonly BitSet Statistic = (BitSet) DbObjectType.Statistic;
    public static readonly BitSet SymmetricKey = (BitSet) DbObjectType.SymmetricKey;
    public static readonly BitSet Type = (BitSet) DbObjectType.Type;
    public static readonly BitSet WorkloadGroup = (BitSet) DbObjectType.WorkloadGroup;
    public static readonly BitSet MappedStoredRoutine = (BitSet) DbObjectType.MappedStoredRoutine;
    public static readonly BitSet Package = (BitSet) DbObjectType.Package;
    public static readonly BitSet ObjectType = (BitSet) DbObjectType.ObjectType;
    public static readonly BitSet CollectionType = (BitSet) DbObjectType.CollectionType;
    public static readonly BitSet Record = (BitSet) DbObjectType.Record;
    public static readonly BitSet Charset = (BitSet) DbObjectType.Charset;
    public static readonly BitSet MaterializedView = (BitSet) DbObjectType.MaterializedView;
    public static readonly BitSet MaterializedViewLog = (BitSet) DbObjectType.MaterializedViewLog;
    public static readonly BitSet PackageBody = (BitSet) DbObjectType.PackageBody;
    public static readonly BitSet ObjectTypeBody = (BitSet) DbObjectType.ObjectTypeBody;
    public static readonly BitSet Event = (BitSet) DbObjectType.Event;
    public static readonly BitSet Udf = (BitSet) DbObjectType.Udf;
    public static readonly BitSet Sequence = (BitSet) DbObjectType.Sequence;
    public static readonly BitSet Cluster = (BitSet) DbObjectType.Cluster;
    public static readonly BitSet DatabaseLink = (BitSet) DbObjectType.DatabaseLink;
    public static readonly BitSet XmlSchema = (BitSet) DbObjectType.XmlSchema;
    public static readonly BitSet UnnamedQuery = (BitSet) DbObjectType.UnnamedQuery;
    public static readonly BitSet TypeBody = (BitSet) DbObjectType.TypeBody;
    public static readonly BitSet Exception = (BitSet) DbObjectType.Exception;
    public static readonly BitSet LinkedServer = (BitSet) DbObjectType.LinkedServer;
    public static readonly BitSet BuiltInProcedure = (BitSet) DbObjectType.BuiltInProcedure;
    public static readonly BitSet NamedNotation = (BitSet) DbObjectType.NamedNotation;
    public static readonly BitSet OutputParameter = (BitSet) DbObjectType.OutputParameter;
    public static readonly BitSet InternalMember = (BitSet) DbObjectType.InternalMember;
    public static readonly BitSet SystemSuperType = (BitSet) DbObjectType.SystemSuperType;
    public static readonly BitSet MacrosVariable = (BitSet) DbObjectType.MacrosVariable;
    public static readonly BitSet AvailabilityGroup = (BitSet) DbObjectType.AvailabilityGroup;
    public static readonly BitSet SearchPropertyList = (BitSet) DbObjectType.SearchPropertyList;
    public static readonly BitSet Tablespace = (BitSet) DbObjectType.Tablespace;
    public static readonly BitSet SystemVariablesModifier = (BitSet) DbObjectType.SystemVariablesModifier;
    public static readonly BitSet SystemVariableIdentifier = (BitSet) DbObjectType.SystemVariableIdentifier;
    public static readonly BitSet Constant = (BitSet) DbObjectType.Constant;
    public static readonly BitSet CursorDataType = (BitSet) DbObjectType.CursorDataType;
    public static readonly BitSet MappedLabel = (BitSet) DbObjectType.MappedLabel;    

    /// <summary>
    /// Each group from here on reads fields declared above it. Static readonly initializers run in
    /// textual order, so moving a group above one of its parts would make it read that part's
    /// default value. SystemDataTypes, for example, needs SystemDataType, Sql92DataType and
    /// SystemSuperType to be set already.
    /// </summary>
    public static readonly BitSet SystemDataTypes = SystemDataType | Sql92DataType | SystemSuperType;
    /// <summary>
    /// UserDataTypes already contains Record, ObjectType and CollectionType, so every group that
    /// includes UserDataTypes picks these up too.
    /// </summary>
    public static readonly BitSet UserDataTypes = UserDataType | UserTableType | ClrDataType | Record | ObjectType | CollectionType | CursorDataType;
    /// <summary>
    /// AllDataTypes is built from the two data-type groups above, so it must stay below both of
    /// them.
    /// </summary>
    public static readonly BitSet AllDataTypes = SystemDataTypes | UserDataTypes;
    /// <summary>
    /// StoredRoutine includes Synonym alongside the routine kinds, so a synonym passes a filter
    /// that uses this group; Routine further down also keeps Synonym.
    /// </summary>
    public static readonly BitSet StoredRoutine = Function | BuiltInFunction | Procedure | TableValuedFunction | BuiltInTableFunction | Synonym | ChangeSourceFunction | BuiltInProcedure | MappedStoredRoutine;
    
    /// <summary>
    /// TableSource counts Variable and Parameter alongside tables and views, so a variable or
    /// parameter declaration passes a table-source filter; it also includes DmlAlias and
    /// BuiltInTableFunction.
    /// </summary>
    public static readonly BitSet TableSource = Table | View | MaterializedView | Variable | Parameter | Synonym | TableValuedFunction | BuiltInTableFunction | CteTable | DmlAlias;
    /// <summary>
    /// DmlTarget is TableSource without BuiltInTableFunction and DmlAlias.
    /// </summary>
    public static readonly BitSet DmlTarget = Table | View | MaterializedView | Variable | Parameter | Synonym | CteTable | TableValuedFunction;
    
    /// <summary>
    /// ServerLevelObjects nests the whole SystemDataTypes group. It also lists Trigger, which
    /// appears again in DatabaseLevelObjects and SchemaLevelObjects, so a trigger matches all three
    /// levels. SystemVariable is likewise in both this group and SchemaLevelObjects.
    /// </summary>
    public static readonly BitSet ServerLevelObjects = Database | BuiltInFunction | BuiltInTableFunction | BuiltInProcedure | Cursor | Variable | Constant | Exception | Parameter | CursorVariable | CursorParameter |
                                                       Collation | Language | Label | MappedLabel | SystemDataTypes | Trigger | LinkedServer | SystemVariable |
                                                       Charset | Tablespace | SystemVariablesModifier | SystemVariableIdentifier;
    
    public static readonly BitSet DatabaseLevelObjects = Schema | User | Role | ApplicationRole | Trigger;
    /// <summary>
    /// SchemaLevelObjects nests UserDataTypes, so UserTableType, ClrDataType, Record, ObjectType,
    /// CollectionType and CursorDataType all count as schema-level kinds.
    /// </summary>
    public static readonly BitSet SchemaLevelObjects = Table | View | Function | Procedure | Trigger | Synonym | TableValuedFunction | Index | UserDataTypes | XmlSchemaCollection | MappedStoredRoutine |
                                                       Package | PackageBody | ObjectTypeBody | Sequence | DatabaseLink | Cluster | MaterializedView | MaterializedViewLog |
                                                       XmlSchema | Event | SystemVariable;

    /// <summary>
    /// Index is in both ObjectLevelMembers and SchemaLevelObjects, so an index passes a filter at
    /// either level.
    /// </summary>
    public static readonly BitSet ObjectLevelMembers = Column | Parameter | CursorParameter | NamedNotation | ColumnKeyword | Index | Constraint | Variable;

    public static readonly BitSet TableSourceMembers = Column | ColumnAlias | ColumnKeyword;
    /// <summary>
    /// PackageLevelObjects nests UserDataTypes, so the package-level filter admits the same user
    /// type kinds as SchemaLevelObjects, plus routines, variables, constants, cursors and
    /// exceptions.
    /// </summary>
    public static readonly BitSet PackageLevelObjects = Function | Procedure | Variable | Constant | Cursor | UserDataTypes | Exception;
    public static readonly BitSet PackageObjectLevelMembers = Parameter | Variable;

    public static readonly BitSet ObjectTypeLevelMembers = Function | Procedure | Variable;
    public static readonly BitSet SequenceLevelObjects = BuiltInFunction;
    /// <summary>
    /// PlSqlBlockLevelObjects lists CollectionType and Record explicitly, although UserDataTypes
    /// already brings them in.
    /// </summary>
    public static readonly BitSet PlSqlBlockLevelObjects = UserDataTypes | Cursor | CursorVariable | Function | Procedure | CollectionType | Variable | Record | Exception | Constant;
    public static readonly BitSet OracleVarLevelMembers = Column | Function | Procedure | Variable | Constant | Exception;

    /// <summary>
    /// Routine is narrower than StoredRoutine: it drops BuiltInFunction, BuiltInTableFunction,
    /// ChangeSourceFunction and BuiltInProcedure, but it still keeps Synonym.
    /// </summary>
    public static readonly BitSet Routine = Function | TableValuedFunction | Procedure | Synonym | MappedStoredRoutine;

    /// <summary>
    /// TypedItems includes the built-in function kinds and ChangeSourceFunction, but not Procedure.
    /// </summary>
    public static readonly BitSet TypedItems = Column | BuiltInFunction | BuiltInTableFunction | ChangeSourceFunction | Function | Variable | Parameter;
    /// <summary>
    /// TableSourceReferences is reused by DeclarationReferences and LocalTableSourceOwners below,
    /// so both of them must stay after it.
    /// </summary>
    public static readonly BitSet TableSourceReferences = Alias | ColumnPrefix | CteTable | DmlAlias | Variable | Parameter | UnnamedQuery;
    public static readonly BitSet DeclarationReferences = TableSourceReferences | ColumnAlias;
    /// <summary>
    /// BuiltInMembers adds Variable to ChangeSourceFunction, BuiltInFunction and
    /// BuiltInTableFunction; BuiltInProcedure is not part of it.
    /// </summary>
    public static readonly BitSet BuiltInMembers = ChangeSourceFunction | BuiltInFunction | BuiltInTableFunction | Variable;
    public static readonly BitSet SourceTextObjects = Function | TableValuedFunction | Procedure | View | Trigger | Package | ObjectType | PackageBody | ObjectTypeBody | Event;
    /// <summary>
    /// Bodies and DefinitionObjects further down hold the same two kinds, PackageBody and
    /// ObjectTypeBody; DeclarationObjects pairs with them as Package and ObjectType.
    /// </summary>
    public static readonly BitSet Bodies = PackageBody | ObjectTypeBody;

    public static readonly BitSet MappedObjects = MappedStoredRoutine | MappedLabel;
    public static readonly BitSet PackageLevel = Package | PackageBody | Synonym;
    /// <summary>
    /// Functions and Procedures split the routine kinds between them: MappedStoredRoutine falls
    /// under Procedures, and Synonym is in neither.
    /// </summary>
    public static readonly BitSet Functions = Function | BuiltInFunction | BuiltInTableFunction | TableValuedFunction | ChangeSourceFunction;
    public static readonly BitSet Procedures = Procedure | BuiltInProcedure | MappedStoredRoutine;
    /// <summary>
    /// MacrosReferencedObjects joins the server, database, schema and object level groups, so it
    /// must stay below all four of them.
    /// </summary>
    public static readonly BitSet MacrosReferencedObjects = ServerLevelObjects | DatabaseLevelObjects | SchemaLevelObjects | ObjectLevelMembers;
    public static readonly BitSet InternalTypes = InternalMember | SystemSuperType;
    /// <summary>
    /// Parameters is the only group that includes OutputParameter.
    /// </summary>
    public static readonly BitSet Parameters = Parameter | CursorParameter | OutputParameter;
    public static readonly BitSet DefinitionObjects = PackageBody | ObjectTypeBody;
    public static readonly BitSet DeclarationObjects = Package | ObjectType;
    public static readonly BitSet ClauseCompleteItem = JoinClause | JoinCondition;
    /// <summary>
    /// AnchorTypeObjects includes Database, Cursor and CursorParameter as well as the table,
    /// package, type, variable and column kinds.
    /// </summary>
    public static readonly BitSet AnchorTypeObjects = Database | Table | View | MaterializedView | Synonym | Package | ObjectType | Variable | Column | CollectionType | Record | Parameter | Cursor | CursorParameter;

    /// <summary>
    /// UserVariable is the only group that holds TableVariable and MacrosVariable.
    /// </summary>
    public static readonly BitSet UserVariable = Variable | TableVariable | CursorVariable | MacrosVariable;
    public static readonly BitSet Aliases = Alias | ColumnAlias | DmlAlias;
    /// <summary>
    /// LocalTableSourceOwners joins TableSource and TableSourceReferences; Variable, Parameter,
    /// CteTable and DmlAlias are in both parts.
    /// </summary>
    public static readonly BitSet LocalTableSourceOwners = TableSource | TableSourceReferences;

    /// <summary>
    /// Compares the argument with == against sixteen single kinds and returns true on the first
    /// match; any other value gives false. For example, Schema returns true while Column returns
    /// false.
    /// </summary>
    public static bool CanContainTypedMembers(BitSet type)
    {
      return type == Table || type == View || type == Procedure || type == Function || type == BuiltInFunction || type == TableValuedFunction ||
             type == ClrClass || type == Variable || type == Parameter || type == ObjectType || type == ObjectTypeBody || type == Package ||
             type == PackageBody || type == MaterializedView || type == Database || type == Schema;
    }
    /// <summary>
    /// Tests the kind against each case in order with == and returns the text of the first match,
    /// or Unknown when none matches. Several kinds share or change their text: Function and
    /// TableValuedFunction both give Function, Role and ApplicationRole give DatabaseRole,
    /// CollectionType gives ArrayType, ClrDataType gives ClrType, ObjectTypeBody gives TypeBody and
    /// LinkedServer gives Server.
    /// </summary>
    public static string ToDbObjectConstant(BitSet type)
    {
      if (type == Column)
        return "Column";
      if (type == Constraint)
        return "Constraint";
      if (type == Database)
        return "Database";
      // Because TableValuedFunction also yields Function, the returned text cannot be mapped back
      // to the exact kind.
      if (type == Function || type == TableValuedFunction)
        return "Function";
      if (type == Index)
        return "Index";
      if (type == Procedure)
        return "Procedure";
      if (type == Synonym)
        return "Synonym";
      if (type == Table)
        return "Table";
      if (type == Trigger)
        return "Trigger";
      if (type == User)
        return "User";
      if (type == View)
        return "View";
      if (type == UserDataType)
        return "UserDataType";
      if (type == UserTableType)
        return "UserTableType";
      if (type == CollectionType)
        return "ArrayType";
      if (type == ClrDataType)
        return "ClrType";
      if (type == XmlSchemaCollection)
        return "XmlSchemaCollection";
      if (type == Schema)
        return "Schema";
      if (type == Assembly)
        return "Assembly";
      if (type == Package)
        return "Package";
      if (type == ObjectType)
        return "ObjectType";
      if (type == ObjectTypeBody)
        return "TypeBody";
      if (type == Sequence)
        return "Sequence";
      if (type == Event)
        return "Event";
      if (type == Udf)
        return "Udf";
      if (type == PackageBody)
        return "PackageBody";
      if (type == MaterializedView)
        return "MaterializedView";
      if (type == MaterializedViewLog)
        return "MaterializedViewLog";
      if (type == Cluster)
        return "Cluster";
      if (type == DatabaseLink)
        return "DatabaseLink";
      if (type == XmlSchema)
        return "XmlSchema";
      if (type == LinkedServer)
        return "Server";
      if (type == Role || type == ApplicationRole)
        return "DatabaseRole";
      if (type == Parameter)
        return "Parameter";
      if (type == Cursor)
        return "Cursor";

      // Any kind without a case above, such as Alias or Variable, ends here.
      return "Unknown";
    }
  }
}
