/*
 * Models a database object kind as a bit mask over several ulong words held in a BitSet, so more
 * kinds fit than one 64-bit word allows: the early kinds sit in the first word and the later ones
 * in the second and third words through the params constructor. Single kinds are static instances,
 * and category masks such as TableSource are ORed from them in static initializers, which run in
 * textual order, so each mask and table must come after every field it reads. The operators build
 * new instances, and equality, hashing and ordering all defer to the wrapped BitSet, so instances
 * work by value as dictionary keys and list members. ToString splits a mask and names each piece
 * through a lookup table, and FromString maps a name back to one kind.
 */
using System;
using System.Collections.Generic;
using Devart.Shell.Interfaces;
using Devart.Shell.Common;
using System.Text;

namespace Devart.SytaTor
{
	/// <summary>
	/// Represents the type of DB object
	/// </summary>
	public class DbObjectType : IComparable<DbObjectType>
	{
		/// <summary>
		/// These constants are bitmask flags to indicate the type of SQL object.
		/// </summary>
		public static readonly DbObjectType
			Unknown = (ulong)0x00000000,
			Alias = (ulong)0x00000001,
			Column = (ulong)0x00000002,
			UniqueKey = (ulong)0x00000004,
			Database = (ulong)0x00000008,
			Function = (ulong)0x00000010,
			Index = (ulong)0x00000020,
			Procedure = (ulong)0x00000040,
			Parameter = (ulong)0x00000080,
			CursorParameter = (ulong)0x00000100,
			Synonym = (ulong)0x00000200,
			Table = (ulong)0x00000400,
			Trigger = (ulong)0x00000800,
			Variable = (ulong)0x00001000,
			TableVariable = (ulong)0x00002000,
			Cursor = (ulong)0x00004000,
			CursorVariable = (ulong)0x00008000,
			User = (ulong)0x00010000,
			View = (ulong)0x00020000,
			ColumnAlias = (ulong)0x00040000,
			BuiltInFunction = (ulong)0x00080000,
			MultiColumn = (ulong)0x00100000,
			ColumnPrefix = (ulong)0x00200000,
			Collation = (ulong)0x00400000,
			Language = (ulong)0x00800000,
			SystemVariable = (ulong)0x01000000,
			UserDataType = (ulong)0x02000000,
			UserTableType = (ulong)0x04000000,
			SystemDataType = (ulong)0x08000000,
			ClrDataType = (ulong)0x10000000,
			Sql92DataType = (ulong)0x20000000,
			XmlSchemaCollection = (ulong)0x100000000,
			Schema = (ulong)0x200000000,
			ColumnKeyword = (ulong)0x400000000,
			TableValuedFunction = (ulong)0x800000000,
			FromListItem = (ulong)0x1000000000,
			JoinCondition = (ulong)0x2000000000,
			JoinClause = (ulong)0x4000000000,
			BuiltInTableFunction = (ulong)0x8000000000,
			ChangeSourceFunction = (ulong)0x10000000000,
			Assembly = (ulong)0x20000000000,
			ClrClass = (ulong)0x40000000000,
			ClrMethod = (ulong)0x80000000000,
			Label = (ulong)0x100000000000,
			CteTable = (ulong)0x200000000000,
			DmlAlias = (ulong)0x400000000000,
			DatabaseRole = (ulong)0x800000000000,
			ApplicationRole = (ulong)0x1000000000000,
			AsymmetricKey = (ulong)0x2000000000000,
			BrokerPriority = (ulong)0x4000000000000,
			Certificate = (ulong)0x8000000000000,
			Contract = (ulong)0x10000000000000,
			Credential = (ulong)0x20000000000000,
			CryptographicProvider = (ulong)0x40000000000000,
			AuditSpecification = (ulong)0x80000000000000,
			Default = (ulong)0x100000000000000,
			Endpoint = (ulong)0x200000000000000,
			EventNotification = (ulong)0x400000000000000,
			EventSession = (ulong)0x800000000000000,
			Queue = (ulong)0x1000000000000000,
			FulltextCatalog = (ulong)0x2000000000000000,
			FulltextStoplist = (ulong)0x4000000000000000,
			IndexObjects = (ulong)0x8000000000000000,
			// here is ulong overflow: the second part of the mask begins
			PartitionScheme = new DbObjectType(0x0000000000000000, 0x0000000000000001),
			FileGroup = new DbObjectType(0x0000000000000000, 0x0000000000000002),
			Login = new DbObjectType(0x0000000000000000, 0x0000000000000004),
			MessageType = new DbObjectType(0x0000000000000000, 0x0000000000000008),
			PartitionFunction = new DbObjectType(0x0000000000000000, 0x0000000000000010),
			RemoteServiceBinding = new DbObjectType(0x0000000000000000, 0x0000000000000020),
			ResourcePool = new DbObjectType(0x0000000000000000, 0x0000000000000040),
			Route = new DbObjectType(0x0000000000000000, 0x0000000000000080),
			Rule = new DbObjectType(0x0000000000000000, 0x0000000000000100),
			ServerAudit = new DbObjectType(0x0000000000000000, 0x0000000000000200),
			ServerAuditSpecification = new DbObjectType(0x0000000000000000, 0x0000000000000400),
			Service = new DbObjectType(0x0000000000000000, 0x0000000000000800),
			Statistic = new DbObjectType(0x0000000000000000, 0x0000000000001000),
			SymmetricKey = new DbObjectType(0x0000000000000000, 0x0000000000002000),
			Type = new DbObjectType(0x0000000000000000, 0x0000000000004000),
			WorkloadGroup = new DbObjectType(0x0000000000000000, 0x0000000000008000),
			MappedStoredRoutine = new DbObjectType(0x0000000000000000, 0x0000000000010000),
			Package = new DbObjectType(0x0000000000000000, 0x0000000000020000),
			ObjectType = new DbObjectType(0x0000000000000000, 0x0000000000040000),
			CollectionType = new DbObjectType(0x0000000000000000, 0x0000000000080000),
			Record = new DbObjectType(0x0000000000000000, 0x0000000000100000),
			Charset = new DbObjectType(0x0000000000000000, 0x0000000000200000),
			MaterializedView = new DbObjectType(0x0000000000000000, 0x0000000000400000),
			MaterializedViewLog = new DbObjectType(0x0000000000000000, 0x0000000000800000),
			PackageBody = new DbObjectType(0x0000000000000000, 0x0000000001000000),
			ObjectTypeBody = new DbObjectType(0x0000000000000000, 0x0000000002000000),
			Event = new DbObjectType(0x0000000000000000, 0x0000000004000000),
			Udf = new DbObjectType(0x0000000000000000, 0x0000000008000000),
			Sequence = new DbObjectType(0x0000000000000000, 0x0000000010000000),
			Cluster = new DbObjectType(0x0000000000000000, 0x0000000020000000),
			DatabaseLink = new DbObjectType(0x0000000000000000, 0x0000000080000000),
			XmlSchema = new DbObjectType(0x0000000000000000, 0x0000000100000000),
			UnnamedQuery = new DbObjectType(0x0000000000000000, 0x0000000200000000),
			TypeBody = new DbObjectType(0x0000000000000000, 0x0000000400000000),
			Exception = new DbObjectType(0x0000000000000000, 0x0000001000000000),
			Server = new DbObjectType(0x0000000000000000, 0x0000002000000000),
			BuiltInProcedure = new DbObjectType(0x0000000000000000, 0x0000004000000000),
			NamedNotation = new DbObjectType(0x0000000000000000, 0x0000008000000000),
			OutputParameter = new DbObjectType(0x0000000000000000, 0x0000010000000000),
			InternalMember = new DbObjectType(0x0000000000000000, 0x0000020000000000),
			SystemSuperType = new DbObjectType(0x0000000000000000, 0x0000040000000000),
			MacrosVariable = new DbObjectType(0x0000000000000000, 0x0000080000000000),
			ForeignKey = new DbObjectType(0x0000000000000000, 0x0000100000000000),
			CheckConstraint = new DbObjectType(0x0000000000000000, 0x0000200000000000),
			Aggregate = new DbObjectType(0x0000000000000000, 0x0000400000000000),
			DefaultConstraint = new DbObjectType(0x0000000000000000, 0x0000800000000000),
			ExtendedProperty = new DbObjectType(0x0000000000000000, 0x0001000000000000),
			DatabaseFile = new DbObjectType(0x0000000000000000, 0x0002000000000000),
			CustomQuery = new DbObjectType(0x0000000000000000, 0x0004000000000000),
			ExclusionConstraint = new DbObjectType(0x0000000000000000, 0x0008000000000000),
			Signature = new DbObjectType(0x0000000000000000, 0x0010000000000000),
			Permission = new DbObjectType(0x0000000000000000, 0x0020000000000000),
			ServerRole = new DbObjectType(0x0000000000000000, 0x0040000000000000),
			AvailabilityGroup = new DbObjectType(0x0000000000000000, 0x0080000000000000),
			SearchPropertyList = new DbObjectType(0x0000000000000000, 0x0100000000000000),
			Tablespace = new DbObjectType(0x0000000000000000, 0x0200000000000000),
			SystemVariablesModifier = new DbObjectType(0x0000000000000000, 0x0400000000000000),
			SystemVariableIdentifier = new DbObjectType(0x0000000000000000, 0x0800000000000000),
			Constant = new DbObjectType(0x0000000000000000, 0x1000000000000000),
			CursorDataType = new DbObjectType(0x0000000000000000, 0x2000000000000000),
			MappedLabel = new DbObjectType(0x0000000000000000, 0x4000000000000000),
			LogicalFileName = new DbObjectType(0x0000000000000000, 0x8000000000000000),
			Session = new DbObjectType(0x0000000000000000, 0x0000000000000000, 0x0000000000000001),
			LinkedServer = new DbObjectType(0x0000000000000000, 0x0000000000000000, 0x0000000000000002),
			All = new DbObjectType(0xFFFFFFFFFFFFFFFF, 0xFFFFFFFFFFFFFFFF, 0xFFFFFFFFFFFFFFFF);

        /// <summary>
        /// Represents the system data types
        /// </summary>
        public static readonly DbObjectType SystemDataTypes = SystemDataType | Sql92DataType | CollectionType | SystemSuperType;

        /// <summary>
        /// Represents the user-defined data types
        /// </summary>
        public static readonly DbObjectType UserDataTypes = UserDataType | UserTableType | ClrDataType | Record | ObjectType | CollectionType;
        
        /// <summary>
        /// Represents the all data types
        /// </summary>
        public static readonly DbObjectType AllDataTypes = SystemDataTypes | UserDataTypes;

		/// <summary>
		/// Represents the user-defined and built-in functions, table valued functions and other stored routines
		/// </summary>
		public static readonly DbObjectType StoredRoutine = Function | BuiltInFunction | Procedure | TableValuedFunction | BuiltInTableFunction | Synonym |
														SystemVariable | ChangeSourceFunction | BuiltInProcedure | MappedStoredRoutine;

		/// <summary>
		/// Represents the table source
		/// </summary>
		public static readonly DbObjectType TableSource = Table | View | MaterializedView | TableVariable | Synonym | TableValuedFunction |
														BuiltInTableFunction | CteTable | DmlAlias;

		/// <summary>
		/// Represents the DML target
		/// </summary>
		public static readonly DbObjectType DmlTarget = Table | View | MaterializedView | TableVariable | Synonym | CteTable;

		/// <summary>
		/// Represents the server level objects
		/// </summary>
		public static readonly DbObjectType ServerLevelObjects =
			Database | BuiltInFunction | BuiltInTableFunction | BuiltInProcedure | TableVariable | Cursor | Variable |
			Exception | Parameter | CursorVariable | CursorParameter | Collation | Language | Label | SystemDataTypes |
			Trigger | LinkedServer | SystemVariable | Login | Credential | ServerRole | Session;

		/// <summary>
		/// Represents the database level objects
		/// </summary>
		public static readonly DbObjectType DatabaseLevelObjects =
			Schema | User | DatabaseRole | ApplicationRole | Trigger | Assembly | FulltextStoplist | PartitionScheme |
			PartitionFunction | Certificate | AsymmetricKey | SymmetricKey | MessageType | Service | Contract |
			Route | RemoteServiceBinding | BrokerPriority | FileGroup | DatabaseFile | FulltextCatalog |
			Permission | EventNotification | SearchPropertyList;

		/// <summary>
		/// Represents the schema level objects
		/// </summary>
		public static readonly DbObjectType SchemaLevelObjects =
			Table | View | Function | Aggregate | Procedure | Trigger | Synonym | TableValuedFunction | UserDataTypes | XmlSchemaCollection | MappedStoredRoutine |
			Package | ObjectType | CollectionType | Record | Sequence | DatabaseLink | Cluster | MaterializedView | MaterializedViewLog | XmlSchema | Default |
			Statistic | Queue | Rule;

		/// <summary>
		/// Represents the object level members
		/// </summary>
		public static readonly DbObjectType ObjectLevelMembers = Column | Parameter | CursorParameter | NamedNotation | ColumnKeyword | Index | Statistic;

		/// <summary>
		/// Represents the table source members
		/// </summary>
		public static readonly DbObjectType TableSourceMembers = Column | ColumnAlias | ColumnKeyword | UniqueKey | ForeignKey | Index | CheckConstraint | DefaultConstraint;

		/// <summary>
		/// Represents the package level objects
		/// </summary>
		public static readonly DbObjectType PackageLevelObjects = Function | Procedure | Variable | Cursor | UserDataTypes;

		/// <summary>
		/// Represents the package object level members
		/// </summary>
		public static readonly DbObjectType PackageObjectLevelMembers = Parameter;

		/// <summary>
		/// Represents the sequence level objects
		/// </summary>
		public static readonly DbObjectType SequenceLevelObjects = BuiltInFunction;

		/// <summary>
		/// Represents the PL/SQL block level objects
		/// </summary>
		public static readonly DbObjectType PlSqlBlockLevelObjects = UserDataTypes | Cursor | CursorVariable | Function | Procedure |
																	CollectionType | Variable | Record | Exception;

		/// <summary>
		/// Represents the stored routine
		/// </summary>
		public static readonly DbObjectType Routine = Function | TableValuedFunction | Procedure | Synonym | MappedStoredRoutine; 
		
		/// <summary>
		/// Represents the typed items
		/// </summary>
		public static readonly DbObjectType TypedItems = Column | BuiltInFunction | BuiltInTableFunction | ChangeSourceFunction | Function | Variable | Parameter;

		/// <summary>
		/// Represents the table source references
		/// </summary>
		public static readonly DbObjectType TableSourceReferences = Alias | ColumnPrefix | CteTable | DmlAlias | TableVariable | UnnamedQuery;

		/// <summary>
		/// Represents the all object references
		/// </summary>
		public static readonly DbObjectType ObjectReferences = TableSourceReferences | ColumnAlias;

		/// <summary>
		/// Represents the built-in members
		/// </summary>
		public static readonly DbObjectType BuiltInMembers = ChangeSourceFunction | BuiltInFunction | BuiltInTableFunction | Variable;

		/// <summary>
		/// Represents source text objects
		/// </summary>
		public static readonly DbObjectType SourceTextObjects = Function | TableValuedFunction | Procedure | View | Trigger | Package | ObjectType | PackageBody | ObjectTypeBody;

		/// <summary>
		/// Represents the body objects
		/// </summary>
		public static readonly DbObjectType Bodies = PackageBody | ObjectTypeBody;

		/// <summary>
		/// Represents the mapped objects
		/// </summary>
		public static readonly DbObjectType MappedObjects = MappedStoredRoutine;

		/// <summary>
		/// Represents the package level
		/// </summary>
		public static readonly DbObjectType PackageLevel = Package | Synonym;

		/// <summary>
		/// Represents the functions
		/// </summary>
		public static readonly DbObjectType Functions = Function | TableValuedFunction | BuiltInFunction | BuiltInTableFunction;

		/// <summary>
		/// Represents the all objects referenced by macroses
		/// </summary>
		public static readonly DbObjectType MacrosReferencedObjects = ServerLevelObjects | DatabaseLevelObjects | SchemaLevelObjects | ObjectLevelMembers;

		/// <summary>
		/// Represents the internal types
		/// </summary>
		public static readonly DbObjectType InternalTypes = InternalMember | SystemSuperType;

		/// <summary>
		/// Represents the constraints
		/// </summary>
		public static readonly DbObjectType Constraint = CheckConstraint | DefaultConstraint | ForeignKey | UniqueKey;

		/// <summary>
		/// Represents the database principals
		/// </summary>
		public static readonly DbObjectType DatabasePrincipals = ApplicationRole | DatabaseRole | User;

		/// <summary>
		/// Represents the server principals
		/// </summary>
		public static readonly DbObjectType ServerPrincipals = Login | ServerRole;

		/// <summary>
		/// Keyed by single kinds and read only by ToString; it is initialized after all the kind
		/// fields above, because static initializers run in textual order and an earlier position
		/// would store null keys, which the dictionary indexer rejects with ArgumentNullException.
		/// </summary>
		private static Dictionary<DbObjectType, string> typesToString = CreateTypesDictionary();

		/// <summary>
		/// Builds the kind-to-name table used by ToString; several kinds share a name, so the
		/// mapping does not run both ways without loss.
		/// </summary>
		private static Dictionary<DbObjectType, string> CreateTypesDictionary()
		{
			// The indexer assignments below overwrite on a repeated key instead of throwing as Add
			// would, so a kind listed twice keeps its last name.
			Dictionary<DbObjectType, string> dictionary = new Dictionary<DbObjectType, string>();
			dictionary[Database] = "Database";
			dictionary[Column] = "Column";
			dictionary[CheckConstraint] = "CheckConstraint";
			dictionary[Function] = "Function";
			// TableValuedFunction and Aggregate are both rendered as "Function", so FromString on
			// that output returns plain Function, not the kind that produced it.
			dictionary[TableValuedFunction] = "Function";
			dictionary[Aggregate] = "Function";
			dictionary[Index] = "Index";
			dictionary[Procedure] = "Procedure";
			dictionary[Synonym] = "Synonym";
			dictionary[Table] = "Table";
			dictionary[Trigger] = "Trigger";
			dictionary[User] = "User";
			dictionary[View] = "View";
			dictionary[UserDataType] = "UserDataType";
			dictionary[UserTableType] = "UserTableType";
			// ClrDataType is written as "ClrType", the same spelling FromString maps back to
			// ClrDataType.
			dictionary[ClrDataType] = "ClrType";
			dictionary[XmlSchemaCollection] = "XmlSchemaCollection";
			dictionary[Schema] = "Schema";
			dictionary[Assembly] = "Assembly";
			dictionary[Package] = "Package";
			dictionary[ObjectType] = "ObjectType";
			// ObjectTypeBody is written as "TypeBody", and FromString turns "TypeBody" back into
			// ObjectTypeBody, not into the separate TypeBody field.
			dictionary[ObjectTypeBody] = "TypeBody";
			dictionary[Sequence] = "Sequence";
			dictionary[Event] = "Event";
			dictionary[Udf] = "Udf";
			dictionary[PackageBody] = "PackageBody";
			dictionary[MaterializedView] = "MaterializedView";
			dictionary[MaterializedViewLog] = "MaterializedViewLog";
			dictionary[Cluster] = "Cluster";
			dictionary[DatabaseLink] = "DatabaseLink";
			dictionary[DatabaseRole] = "DatabaseRole";
			dictionary[ApplicationRole] = "ApplicationRole";
			dictionary[Parameter] = "Parameter";
			dictionary[UniqueKey] = "UniqueKey";
			dictionary[ForeignKey] = "ForeignKey";
			dictionary[ExtendedProperty] = "ExtendedProperty";
			dictionary[ExclusionConstraint] = "ExclusionConstraint";
			dictionary[DefaultConstraint] = "DefaultConstraint";
			dictionary[Default] = "Default";
            dictionary[CustomQuery] = "CustomQuery";
			dictionary[Rule] = "Rule";
			// The singular kind Statistic uses the plural name "Statistics", matching the case
			// FromString accepts.
			dictionary[Statistic] = "Statistics";
			dictionary[Server] = "Server";
			dictionary[Certificate] = "Certificate";
			dictionary[AsymmetricKey] = "AsymmetricKey";
			dictionary[SymmetricKey] = "SymmetricKey";
			dictionary[Service] = "Service";
			dictionary[Route] = "Route";
			dictionary[RemoteServiceBinding] = "RemoteServiceBinding";
			dictionary[BrokerPriority] = "BrokerPriority";
			dictionary[Contract] = "Contract";
			dictionary[MessageType] = "MessageType";
			dictionary[Signature] = "Signature";
			// Written with a capital T; FromString accepts this spelling and the lower-case one
			// for the same kind.
			dictionary[FulltextCatalog] = "FullTextCatalog";
			dictionary[FulltextStoplist] = "FullTextStoplist";
			dictionary[Queue] = "Queue";
			dictionary[EventNotification] = "EventNotification";
			dictionary[Permission] = "Permission";

			// From here on the keys are kinds that live in the second word of the mask, built
			// through the params constructor.
			dictionary[PartitionScheme] = "PartitionScheme";
			dictionary[PartitionFunction] = "PartitionFunction";
			dictionary[Login] = "Login";
			dictionary[ServerRole] = "ServerRole";
			dictionary[DatabaseFile] = "DatabaseFile";
			dictionary[SearchPropertyList] = "SearchPropertyList";
			// Written as "Filegroup", with a lower-case g.
			dictionary[FileGroup] = "Filegroup";

			return dictionary;
		}

		/// <summary>
		/// Lists the kinds CanContainTypedMembers accepts; it is matched by whole-value equality,
		/// so only these exact single kinds qualify, and like the table above it must follow the
		/// kind fields in the source.
		/// </summary>
		private static List<DbObjectType> dbObjectTypedMembers = new List<DbObjectType>(new DbObjectType[]
			{
				Table, View, Procedure, Function, BuiltInFunction, TableValuedFunction, ClrClass, TableVariable,
				ObjectType, ObjectTypeBody, Package, PackageBody, MaterializedView, Database, Schema
			});

		/// <summary>
		/// Holds the whole mask; equality, hashing, ordering and every operator work on it, and the
		/// implicit conversion to BitSet hands out this same instance.
		/// </summary>
		private Devart.Shell.Common.BitSet bitSet;

		#region Constructors

		/// <summary>
		/// Marked non-CLS-compliant because ulong is not a CLS type; each word covers 64 kinds, so
		/// new DbObjectType(0, 1) sets the lowest bit of the second word, the PartitionScheme kind.
		/// </summary>
		[CLSCompliant(false)]
		public DbObjectType(params ulong[] words)
		{
			bitSet = new Devart.Shell.Common.BitSet(words);
		}

		/// <summary>
		/// Stores the given BitSet reference as it is; the operators and the BitSet conversion use
		/// this to wrap the results they compute.
		/// </summary>
		private DbObjectType(BitSet bitSet)
		{
			this.bitSet = bitSet;
		}

		#endregion

		#region Overloaded operators

		/// <summary>
		/// Lets the first-word kinds be written as plain ulong literals, e.g. (ulong)0x400 becomes
		/// a one-word mask for Table; the attribute is needed because ulong appears in the
		/// signature.
		/// </summary>
		[CLSCompliant(false)]
		public static implicit operator DbObjectType(ulong op)
		{
			return new DbObjectType(op);
		}

		/// <summary>
		/// Exposes the wrapped set without copying it; a null wrapper yields null instead of
		/// throwing.
		/// </summary>
		public static implicit operator BitSet(DbObjectType objectType)
		{
			if (objectType == null)
				return null;

			return objectType.bitSet;
		}

		/// <summary>
		/// Used by ToString's table lookup, which passes a BitSet where a DbObjectType key is
		/// expected; a null set yields a null wrapper.
		/// </summary>
		public static implicit operator DbObjectType(BitSet bitSet)
		{
			if (bitSet == null)
				return null;

			return new DbObjectType(bitSet);
		}

		/// <summary>
		/// Builds the category masks above, e.g. Table (0x400) | View (0x20000) gives one mask with
		/// both bits set; a null operand throws NullReferenceException because its bitSet field is
		/// read directly.
		/// </summary>
		public static DbObjectType operator|(DbObjectType op1, DbObjectType op2)
		{
			return new DbObjectType(op1.bitSet | op2.bitSet);
		}

		/// <summary>
		/// Keeps only the bits both masks share, e.g. TableSource &amp; Table keeps just the Table
		/// bit; neither operand may be null.
		/// </summary>
		public static DbObjectType operator &(DbObjectType op1, DbObjectType op2)
		{
			return new DbObjectType(op1.bitSet & op2.bitSet);
		}

		/// <summary>
		/// Keeps the bits set in exactly one operand, so mask ^ kind clears that kind when present
		/// and adds it when absent.
		/// </summary>
		public static DbObjectType operator^(DbObjectType op1, DbObjectType op2)
		{
			return new DbObjectType(op1.bitSet ^ op2.bitSet);
		}

		/// <summary>
		/// The complement covers every word, also those beyond the operand's length, so
		/// mask &amp; ~type clears only the bits of type.
		/// </summary>
		public static DbObjectType operator ~(DbObjectType op1)
		{
			return new DbObjectType(~op1.bitSet);
		}

		/// <summary>
		/// Object.Equals returns true for the same reference, false when just one side is null, and
		/// only then calls the Equals override, so comparing with null here does not recurse.
		/// </summary>
		public static bool operator ==(DbObjectType op1, DbObjectType op2)
		{
			return Object.Equals(op1, op2);
		}

		/// <summary>
		/// Kept as the exact negation of ==, so both follow the same null rules.
		/// </summary>
		public static bool operator !=(DbObjectType op1, DbObjectType op2)
		{
			return !Object.Equals(op1, op2);
		}

		/// <summary>
		/// Answers by exact list membership, so a combined mask such as Table | View returns false
		/// even though each kind is listed.
		/// </summary>
		public static bool CanContainTypedMembers(DbObjectType type)
		{
			return dbObjectTypedMembers.Contains(type);
		}

		/// <summary>
		/// Names each piece the mask splits into and joins the names with "|"; with allowCombined
		/// false, a mask yielding more than one piece throws ArgumentException instead.
		/// </summary>
		public static string ToString(DbObjectType type, bool allowCombined = true)
		{
			// A null type throws NullReferenceException here, and a mask that splits into nothing
			// returns an empty string.
			IEnumerable<BitSet> types = type.bitSet.Split();
			StringBuilder sb = new StringBuilder();
			foreach (BitSet bitSet in types)
			{
				// The separator goes only between pieces, so a single kind gives a bare name.
				if (sb.Length > 0)
				{
					// The check fires when the second piece arrives, so a single-kind mask never
					// throws even when combining is not allowed.
					if (allowCombined)
						sb.Append("|");
					else
						throw new ArgumentException("It isn't allowed to convert combined database object type to string!");
				}
				
				string s;
				// The BitSet piece is converted to a fresh DbObjectType key, so the match rests on
				// BitSet's own equality and hash; a piece with no table entry is rendered as
				// "Unknown".
				if (typesToString.TryGetValue(bitSet, out s))
					sb.Append(s);
				else
					sb.Append("Unknown");
			}

			return sb.ToString();
		}

		/// <summary>
		/// Maps a name to one kind by exact, case-sensitive match; several spellings can lead to
		/// the same kind, and the result is never a combined mask.
		/// </summary>
		public static DbObjectType FromString(string objectType) {
			switch (objectType) {
				case ("Column"):
					return Column;
				case ("CheckConstraint"):
					return CheckConstraint;
				case ("DefaultConstraint"):
					return DefaultConstraint;
				case ("ForeignKey"):
					return ForeignKey;
				case ("UniqueKey"):
					return UniqueKey;
				case ("Database"):
					return Database;
				case ("Function"):
					return Function;
				// All these index variants collapse to Index, so ToString of the result gives
				// "Index", not the name that was passed in.
				case "ColumnstoreIndex":
				case "FullTextIndex":
				case ("Index"):
				case "SpatialIndex":
				case "XmlIndex":
					return Index;
				case ("Procedure"):
					return Procedure;
				case ("Synonym"):
					return Synonym;
				case ("Table"):
					return Table;
				case "Trigger":
				// "DdlTrigger" is folded into the same Trigger kind as "Trigger".
				case "DdlTrigger":
					return Trigger;
				case ("User"):
					return User;
				case ("View"):
					return View;
				case ("UserDataType"):
					return UserDataType;
				case ("UserTableType"):
					return UserTableType;
				case ("ClrType"):
					return ClrDataType;
				case ("XmlSchemaCollection"):
					return XmlSchemaCollection;
				case ("Schema"):
					return Schema;
				case ("Assembly"):
					return Assembly;
				case ("Package"):
					return Package;
				case ("ObjectType"):
					return ObjectType;
				case ("TypeBody"):
					return ObjectTypeBody;
				case ("Sequence"):
					return Sequence;
				case ("Event"):
					return Event;
				case ("Udf"):
					return Udf;
				case ("PackageBody"):
					return PackageBody;
				case ("MaterializedView"):
					return MaterializedView;
				case ("MaterializedViewLog"):
					return MaterializedViewLog;
				case ("Cluster"):
					return Cluster;
				case ("DatabaseLink"):
					return DatabaseLink;
				case ("XmlSchema"):
					return XmlSchema;
				case ("Server"):
					return Server;
				// The bare name "Role" is read as a database role.
				case "Role":
				case ("DatabaseRole"):
					return DatabaseRole;
				case ("ApplicationRole"):
					return ApplicationRole;
				case ("Parameter"):
					return Parameter;
				case ("SystemDataType"):
					return SystemDataType;
				case ("ExclusionConstraint"):
					return ExclusionConstraint;
                case ("CustomQuery"):
                    return CustomQuery;
				case ("Rule"):
					return Rule;
				case ("Default"):
					return Default;
				// Accepts the plural "Statistics", the same name the table gives Statistic.
				case ("Statistics"):
					return Statistic;
				// Both capitalizations of the stoplist name lead to the same kind; the catalog
				// cases below follow the same pattern.
				case "FullTextStoplist":
				case ("FulltextStoplist"):
					return FulltextStoplist;
				case ("Certificate"):
					return Certificate;
				case ("AsymmetricKey"):
					return AsymmetricKey;
				case ("SymmetricKey"):
					return SymmetricKey;
				case "FullTextCatalog":
				case ("FulltextCatalog"):
					return FulltextCatalog;
				case ("Queue"):
					return Queue;
				case ("EventNotification"):
					return EventNotification;
				case ("Contract"):
					return Contract;
				case ("RemoteServiceBinding"):
					return RemoteServiceBinding;
				case ("MessageType"):
					return MessageType;
				case ("Route"):
					return Route;
				case ("Service"):
					return Service;
				case ("BrokerPriority"):
					return BrokerPriority;
				case ("PartitionFunction"):
					return PartitionFunction;
				case ("PartitionScheme"):
					return PartitionScheme;
				case "SearchPropertyList":
					return SearchPropertyList;
				// Any other text, including a null string, which a string switch sends to default,
				// returns Unknown rather than throwing.
				default: return Unknown;
			}
		}

		#endregion

		/// <summary>
		/// A null argument gives false; otherwise the test is BitSet.Contains on the two masks,
		/// e.g. StoredRoutine.Contains(Procedure) asks the category mask about the Procedure bit.
		/// </summary>
		public bool Contains(DbObjectType type)
		{
			return type != null && bitSet.Contains(type.bitSet);
		}

		#region System.Object overrides

		/// <summary>
		/// Allows combined masks, so a multi-kind value prints as names joined by "|" and never
		/// throws.
		/// </summary>
		public override string ToString()
		{
			return DbObjectType.ToString(this);
		}

		/// <summary>
		/// Hashes the wrapped set, so two instances that Equals treats as equal land in the same
		/// dictionary bucket.
		/// </summary>
		public override int GetHashCode()
		{
			return bitSet.GetHashCode();
		}

		/// <summary>
		/// Value equality on the wrapped set, which lets a freshly built mask find a static kind in
		/// typesToString or dbObjectTypedMembers.
		/// </summary>
		public override bool Equals(object obj)
		{
			// The cast yields null for null or any other type, and the comparison below then uses
			// the overloaded == with a null side, which returns without calling back into this
			// method.
			DbObjectType objectType = obj as DbObjectType;
			if (objectType == null)
				return false;

			// The same-reference shortcut skips the set comparison for the shared static
			// instances.
			if ((object)this == obj)
				return true;

			return bitSet.Equals(objectType.bitSet);
		}

		#endregion

        #region Implementation of IComparable

        /// <summary>
        /// Orders by the wrapped set, and a null argument makes this instance compare as greater.
        /// </summary>
        public int CompareTo(DbObjectType obj)
        {
            if (obj == null)
                return 1;

            // The sign and meaning of the result come from BitSet.CompareTo; this method only adds
            // the null rule.
            return bitSet.CompareTo(obj.bitSet);
        }

        #endregion
	}
}
