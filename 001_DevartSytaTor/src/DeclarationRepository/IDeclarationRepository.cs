/*
 * Declares the model behind declaration lookup. A repository holds scopes registered under string
 * monikers, each built by a scope provider and holding declarations queried by BitSet type.
 * Searches run through a search strategy that receives the scopes together with an incompletes
 * storage, so a result carries, besides its value, which scopes were unloaded or incomplete.
 * Results from several searches merge through a MergeResults delegate. Scope changes are signaled
 * through the ScopeAdded, ScopeRemoved and ScopeUpdated delegates. References and incompletes
 * storage carry a repository version number like the repository's own Version.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using Devart.SytaTor.ComponentModel;
using Devart.SytaTor.Data;
using Devart.SytaTor.ErrorManagement;
using Devart.SytaTor.Intellisense.Info;
using Devart.SytaTor.LanguageService.Lexer;
using Devart.SytaTor.Parser.SqlParserTree;
using Devart.Shell;
using Devart.Shell.Common;

#pragma warning disable 1591

namespace Devart.SytaTor.DeclarationRepository
{
    #region Enums

    /// <summary>
    /// Byte-backed bit flags, so reasons combine: Search | Hint is 0x03 and all three together are
    /// 0x07.
    /// </summary>
    [Flags]
    public enum DeclarationUpdateReason : byte
    {
        Search = 0x01,
        Hint   = 0x02,
        Expand = 0x04,
    }

    /// <summary>
    /// Byte-backed flags with four distinct bits, so Force | Smart is 0x06. UpdateScope takes a
    /// value of this type.
    /// </summary>
    [Flags]
    public enum DeclarationUpdateType : byte
    {
        Default = 0x01,
        Force   = 0x02,
        Smart   = 0x04,
        Auto    = 0x08
    }

    /// <summary>
    /// Keys for IDeclarationRenderer.GetRenderString; one key is defined.
    /// </summary>
    public enum DeclarationRenderString
    {
        QuickInfoAliasCaption,
    }

    /// <summary>
    /// As an int-backed enum Low is 0, Normal 1 and High 2, so priorities compare numerically.
    /// </summary>
    public enum DeclarationPriority
    {
        Low,
        Normal,
        High
    }

    /// <summary>
    /// Byte-backed and not flags: Members is 0 and Property is 1.
    /// </summary>
    public enum DeclarationContentType : byte
    {
        Members,
        Property
    }

    #endregion Enums

    #region Interfaces

    /// <summary>
    /// Central store of declaration scopes, registered under a fixed COM GUID.
    /// </summary>
    [Guid("97EA1603-54EF-4D47-8AD6-03B3F2B922C6")]
    public interface IDeclarationRepository
    {
        #region Properties

        /// <summary>
        /// References and incompletes storage expose a RepositoryVersion of the same int type, and
        /// SetReference receives one.
        /// </summary>
        int Version { get; }

        #endregion

        /// <summary>
        /// Registers a provider under a moniker and passes a force flag. GetScopeLocation,
        /// RemoveScope and UpdateScope address the scope by the same moniker.
        /// </summary>
        void AddScope(string moniker, IScopeProvider provider, bool force);

        void Clear();

        ILocation GetScopeLocation(string moniker);

        /// <summary>
        /// Runs the given strategy with a list of strings named authorizableScopes. The result
        /// wraps both the typed value and its incompletes info.
        /// </summary>
        IRepositorySearchResult<TResult> GetDeclarations<TResult>(IDeclarationSearchStrategy<TResult> searchStrategy,
            IList<string> authorizableScopes);

        void RemoveScope(string moniker);

        /// <summary>
        /// Refreshes one scope, using a strategy typed to IDeclaration results and a
        /// DeclarationUpdateType value.
        /// </summary>
        void UpdateScope(string moniker, IDeclarationSearchStrategy<IDeclaration> searchStrategy,
            DeclarationUpdateType updateType);

        /// <summary>
        /// Takes a batch of update infos and a DeclarationsUpdatedHandler callback, which itself
        /// receives a list of update infos.
        /// </summary>
        void UpdateDeclarations(IList<DeclarationUpdateInfo> declarationsInfo, DeclarationsUpdatedHandler updateFinished);

        #region Events

        /// <summary>
        /// By the delegate signatures below, added passes the moniker and the new scope, removed
        /// passes only the moniker, and updated passes the moniker and the list of update infos.
        /// </summary>
        event ScopeAddedEventHandler ScopeAdded;
        event ScopeRemovedEventHandler ScopeRemoved;
        event ScopeUpdatedEventHandler ScopeUpdated;

        #endregion
    }

    /// <summary>
    /// Named declaration with an int Id, a BitSet type, a reassignable parent, a location, a
    /// settable priority and a property bag.
    /// </summary>
    public interface IDeclaration : ICloneable
    {
        int Id { get; }
        string Name { get; }
        BitSet Type { get; }
        string Description { get; set; }
        IDeclaration Parent { get; set; }
        ILocation Location { get; }
        DeclarationPriority Priority { get; set; }
        IDeclarationProperties Properties { get; }
    }

    /// <summary>
    /// A declaration that points to another. SetReference takes the target declaration, its
    /// ReferenceState and the repository version in one call, and Kind and State are byte-backed
    /// enums.
    /// </summary>
    public interface IDeclarationReference : IDeclaration, ICloneable
    {
        #region Properties

        ReferenceKind Kind { get; }
        ReferenceState State { get; }
        string ReferenceText { get; }
        BitSet ReferencedType { get; }
        IDeclaration ReferencedDeclaration { get; }
        int RepositoryVersion { get; }

        #endregion

        void SetReference(IDeclaration declaration, ReferenceState state, int repositoryVersion);

    }

    /// <summary>
    /// Declaration with members, held in an IDeclarationCollection grouped by BitSet type.
    /// </summary>
    public interface ICompositeDeclaration : IDeclaration, ICloneable
    {
        IDeclarationCollection Members { get; }
    }

    /// <summary>
    /// Declaration with a data type. NeedResolve is settable while IsResolved is read-only, and the
    /// type is given both as IDataTypeInfo and as a declaration.
    /// </summary>
    public interface ITypedDeclaration : IDeclaration, ICloneable
    {
        bool NeedResolve { get; set; }
        bool IsResolved { get; }
        IDataTypeInfo DataTypeInfo { get; set; }
        IDeclaration TypeDeclaration { get; set; }
    }

    /// <summary>
    /// A reference in text with Parent and Child links of the same type, so a chain of references
    /// can be walked both ways. SetDeclaration binds it to a declaration together with a
    /// ReferenceState.
    /// </summary>
    public interface IReference
    {
        #region Properties

        string Text { get; }
        ILocation Location { get; }
        string ContextId { get; }

        IDeclaration Declaration { get; }
        ReferenceState State { get; }

        IReference Parent { get; }
        IReference Child { get; }

        #endregion

        void SetDeclaration(IDeclaration declaration, ReferenceState state);
    }

    /// <summary>
    /// Describes a data type: precision, scale, length, display color and default value. It also
    /// supplies a name and BitSet types for searching, and a type string formatted through an
    /// ICodeFormatter.
    /// </summary>
    public interface IDataTypeInfo : ICloneable
    {
        #region Properties

        string Name { get; }
        int Precision { get; }
        int Scale { get; }
        int Length { get; }
        Color ForeColor { get; }
        bool IsSystemType { get; }
        bool NeedResolve { get; }
        string DefaultValue { get; }

        #endregion

        string GetSearchName();

        BitSet GetSearchTypes();

        string GetTypeString(ICodeFormatter formatter);
    }

    /// <summary>
    /// Declarations grouped by BitSet type, and enumerating yields each type with its list. A
    /// load-up mask of types is kept through AddLoadUpType and RemoveLoadUpType. SyncRoot gives an
    /// object to lock on when the collection is shared.
    /// </summary>
    public interface IDeclarationCollection :
        IEnumerable<KeyValuePair<BitSet, IList<IDeclaration>>>,
        IEnumerable
    {
        #region Properties

        bool IsEmpty { get; }
        BitSet LoadUpMask { get; }
        bool NeedLoadMembers { get; }
        object SyncRoot { get; }

        #endregion

        void AddLoadUpType(BitSet type);
        void RemoveLoadUpType(BitSet type);

        void Add(IDeclaration declaration);
        void Add(BitSet type, IList<IDeclaration> declarations);

        void RemoveMembersOfType(BitSet type);

        IList<IDeclaration> GetAllMembers();
        /// <summary>
        /// GetMembersByMask takes a mask while GetMembersOfType takes a single type.
        /// TryGetMembersOfType follows the usual Try pattern, returning a bool and an out list.
        /// </summary>
        IList<IDeclaration> GetMembersByMask(BitSet mask);
        IList<IDeclaration> GetMembersOfType(BitSet type);

        bool TryGetMembersOfType(BitSet type, out IList<IDeclaration> declarations);

        void Clear();
        void CopyFrom(IDeclarationCollection source);
    }

    /// <summary>
    /// Scope that can also hold linked declarations, added and listed through its own pair of
    /// methods.
    /// </summary>
    public interface IExtendedScope : IScope
    {
        void AddLinkedDeclaration(IDeclaration declaration);
        IList<IDeclaration> GetLinkedDeclarations();
    }

    /// <summary>
    /// Script scope provider with a settable project moniker. StartUpdateScope and Reset take a
    /// file name, and EndUpdateScope takes no arguments.
    /// </summary>
    public interface IProjectScopeProvider : IScriptScopeProvider
    {
        #region Properties

        string ProjectMoniker { get; set; }

        #endregion

        void StartUpdateScope(string file);
        void EndUpdateScope();
        void Reset(string file);
    }

    /// <summary>
    /// Search value plus its incompletes info. MergeSearchResults combines another result using a
    /// MergeResults delegate, which returns one TResult from two.
    /// </summary>
    public interface IRepositorySearchResult<TResult>
    {
        #region Properties

        TResult Result { get; }
        IIncompletesStorage IncompleteInfo { get; }

        #endregion

        void MergeSearchResults(IRepositorySearchResult<TResult> searchResult,
            MergeResults<TResult> mergeResults);
    }

    #region Scope

    /// <summary>
    /// Container of declarations at a location, queried by BitSet type or in full, with a
    /// replaceable provider.
    /// </summary>
    public interface IScope
    {
        #region Properties

        ILocation Location { get; }
        IScopeProvider Provider { get; set; }

        #endregion

        void AddDeclaration(IDeclaration declaration);
        IList<IDeclaration> GetDeclarations(BitSet type);
        IList<IDeclaration> GetAllDeclarations();
    }

    /// <summary>
    /// Builds scopes. CreateScope receives the async operation, the previous scope and the moniker,
    /// and UpdateDeclarations receives the same kind of update infos as the repository.
    /// ProgressChanged reports a busy flag, a label and completed versus total amounts.
    /// </summary>
    public interface IScopeProvider
    {
        #region Properties

        bool Async { get; set; }

        #endregion

        bool Cancel();
        IScope CreateScope(IAsyncOperation asyncOperation, IScope oldScope, string scopeMoniker);

        void UpdateDeclarations(IList<DeclarationUpdateInfo> declarationsInfo, IAsyncOperation asyncOperation);

        #region Events

        event ProgressChangedEventHandler ProgressChanged;

        #endregion
    }

    /// <summary>
    /// Looks up a provider by a type string, and derives a moniker string from a moniker and server
    /// information.
    /// </summary>
    public interface IScopeProviderFactory
    {
        IScopeProvider GetScopeProvider(string providerType);
        String GetMoniker(string moniker, IServerInformation serverInfo);
    }

    /// <summary>
    /// Provider for script scopes, with a settable moniker and a Guid ProviderId.
    /// </summary>
    public interface IScriptScopeProvider : IScopeProvider
    {
        #region Properties

        string Moniker { get; set; }
        Guid ProviderId { get; }

        #endregion
    }

    /// <summary>
    /// Provider for server scopes, bound to a connection and a database name.
    /// NeedCancelOnConnectionClosing is read-only.
    /// </summary>
    public interface IServerScopeProvider : IScopeProvider
    {
        #region Properties

        IDataConnectionSupport ConnectionSupport { get; set; }
        string DatabaseName { get; set; }
        bool NeedCancelOnConnectionClosing { get; }

        #endregion
    }

    #region Scripts Scope

    /// <summary>
    /// Scope within a script: a parent scope, a list of child scopes, the references in it, its
    /// text span and a ScriptScopeType. Closed can be set.
    /// </summary>
    public interface IScriptScope : IScope
    {
        #region Properties

        bool Closed { get; set; }

        IScriptScope ParentScope { get; }
        List<IScriptScope> Scopes { get; }
        IList<IReference> References { get; }
        TextSpan TextSpan { get; }
        ScriptScopeType Type { get; }

        #endregion
    }

    #endregion Scripts Scope

    #endregion Scope

    #region Search Strategy
    /// <summary>
    /// A strategy returns a TResult from the scopes it is handed, receiving the incompletes storage
    /// alongside them.
    /// </summary>
    public interface IDeclarationSearchStrategy<TResult>
    {
        TResult Search(IList<IScope> scopes, IIncompletesStorage loader);
    }

    /// <summary>
    /// Settable ScriptScopeType and BitSet filters. DeclarationsFilterDelegate takes such criteria
    /// with a declaration list and returns a list.
    /// </summary>
    public interface IDeclarationSearchCriteria : ICloneable
    {
        ScriptScopeType ScopeTypeFilter { get; set; }
        BitSet TypeFilter { get; set; }
    }

    #endregion

    #region Unloaded Declarations

    /// <summary>
    /// Collects scope monikers as unloaded or incomplete, and update infos for incomplete
    /// declarations, under a repository version. CombineIncomplete takes another storage of the
    /// same kind.
    /// </summary>
    public interface IIncompletesStorage
    {
        #region Properties

        int RepositoryVersion { get; }

        bool IsIncomplete { get; }
        IEnumerable<string> UnloadedScopes { get; }
        IEnumerable<string> IncompleteScopes { get; }
        IList<DeclarationUpdateInfo> IncompleteDeclarations { get; }

        #endregion

        void AddUnloadedScope(string scopeMoniker);
        void AddUpdateInfo(DeclarationUpdateInfo updateInfo);
        void CombineIncomplete(IIncompletesStorage incompletesStorage);
    }

    #endregion

    /// <summary>
    /// Named property bag with typed get and set, a support check and a PropertyStatus per
    /// property. Clone returns another IDeclarationProperties.
    /// </summary>
    public interface IDeclarationProperties
    {
        T GetProperty<T>(string propertyName);
        void SetProperty<T>(string propertyName, T propertyValue);
        
        bool IsPropertySupported(string propertyName);

        PropertyStatus GetPropertyStatus(string propertyName);
        void SetPropertyStatus(string propertyName, PropertyStatus status);

        IDeclarationProperties Clone();
    }

    /// <summary>
    /// Turns declarations into display text and image indexes: by render key, by BitSet type with a
    /// localize flag, or by ParameterDirection.
    /// </summary>
    public interface IDeclarationRenderer
    {
        string GetRenderString(DeclarationRenderString renderString);

        string GetTypeString(BitSet declarationType, bool localize);

        int GetImageIndex(BitSet declarationType);

        int GetImageIndex(ParameterDirection direction);
    }

    #endregion Interfaces

    #region Delegates

    public delegate IList<IDeclaration> DeclarationsFilterDelegate(IDeclarationSearchCriteria searchCriteria, IList<IDeclaration> declarations);

    public delegate TResult MergeResults<TResult>(TResult result1, TResult result2);

    /// <summary>
    /// Progress callback: a busy flag, a label, and the amount completed out of a total, such as 3
    /// and 10 for three of ten steps.
    /// </summary>
    public delegate void ProgressChangedEventHandler(bool inProgress, string label, int amountCompleted, int total);

    public delegate void ScopeAddedEventHandler(string moniker, IScope addedScope);

    public delegate void ScopeRemovedEventHandler(string moniker);

    public delegate void ScopeUpdatedEventHandler(string moniker, IList<DeclarationUpdateInfo> updatedDeclarations);

    public delegate void DeclarationsUpdatedHandler(IList<DeclarationUpdateInfo> updatedDeclarations);
    #endregion Delegates

    #region Enums

    /// <summary>
    /// Byte-backed: MembersContainer is pinned to 0, and the following members take 1 and 2.
    /// </summary>
    public enum ReferenceKind : byte
    {
        MembersContainer = 0,
        MembersProxy,
        SimpleReference,
    }

    /// <summary>
    /// Unresolved is 0, the default of any enum field, so an unset state reads as Unresolved.
    /// Resolved is 1 and MissedMembers is 2.
    /// </summary>
    public enum ReferenceState : byte
    {
        Unresolved = 0,
        Resolved,
        MissedMembers,
    }

    /// <summary>
    /// None is 0, Instance 1 and Static 2, so Both is 3 and (m &amp; Both) != 0 tests for either
    /// one.
    /// </summary>
    [Flags]
    public enum MemberModifier
    {
        None,
        Instance = 0x01,
        Static = 0x02,
        Both = Instance | Static
    }

    /// <summary>
    /// Single-bit flags up to 0x200, so types combine: Statement | QueryStatement is 0x0C, and None
    /// (0) means no type.
    /// </summary>
    [Flags]
    public enum ScriptScopeType
    {
        None           = 0x00000000,
        ProjectRoot    = 0x00000001,
        Root           = 0x00000002,
        Statement      = 0x00000004,
        QueryStatement = 0x00000008,
        Correlated     = 0x00000010,
        Compound       = 0x00000020,
        Package        = 0x00000040,
        InstanceMember = 0x00000080,
        StaticMember   = 0x00000100,
        Summary        = 0x00000200
    }
    #endregion Enums
}
