/*
 * Tests DbObjectType as a flag mask that spans more than one integer word, and DeclarationType
 * groups handled as BitSet. The DbObjectType tests cover the set operators and Contains, which
 * requires every flag of its argument. They also check equality and hashing by content, so masks
 * work as dictionary keys, and the ordering. The remaining tests convert names in both directions
 * and decide which kinds may hold typed members.
 */
using System;
using System.Collections.Generic;
using Devart.Shell.Common;
using Devart.SytaTor;
using Devart.SytaTor.DeclarationRepository;
using Xunit;

namespace Devart.Tests.SytaTor
{
  public class DbObjectTypeTests
  {
    [Fact]
    public void MasksCombineAndTest()
    {
      DbObjectType mask = DbObjectType.Table | DbObjectType.View;

      // Contains needs all flags of the argument: View is in Table|View, but View|Function is not
      // because Function is missing.
      Assert.True(mask.Contains(DbObjectType.View));
      Assert.False(mask.Contains(DbObjectType.View | DbObjectType.Function));
      Assert.Equal(DbObjectType.View, mask & (DbObjectType.View | DbObjectType.Function));
      Assert.Equal(DbObjectType.Table, mask ^ DbObjectType.View);
      // ~mask clears Table and View, so against Table|Function only Function remains.
      Assert.Equal(DbObjectType.Function, ~mask & (DbObjectType.Table | DbObjectType.Function));
      Assert.True(new DbObjectType(0x400) == DbObjectType.Table);
      Assert.True(DbObjectType.Table.CompareTo(DbObjectType.View) < 0);
      Assert.True(DbObjectType.View.CompareTo(DbObjectType.Table) > 0);
      // Any mask compares above null, with a result of exactly 1.
      Assert.Equal(1, DbObjectType.Table.CompareTo(null));
    }

    [Fact]
    public void FlagsBeyondTheFirstWordCompareByContent()
    {
      // PartitionScheme lives past the first word; it is rebuilt later as new DbObjectType(0, 1),
      // an empty first word and 1 in the second.
      DbObjectType mask = DbObjectType.Table | DbObjectType.PartitionScheme;

      Assert.True(mask.Contains(DbObjectType.PartitionScheme));
      Assert.False(DbObjectType.Table.Contains(DbObjectType.PartitionScheme));
      // A zero second word changes neither equality nor hash code, so a mask built with extra
      // empty words is the same value.
      Assert.Equal(DbObjectType.Table, new DbObjectType(0x400, 0));
      Assert.Equal(DbObjectType.Table.GetHashCode(), new DbObjectType(0x400, 0).GetHashCode());
      Assert.True(DbObjectType.PartitionScheme.CompareTo(DbObjectType.Table) > 0);
      // The instance ToString joins the names of the set flags with '|'.
      Assert.Equal("Table|PartitionScheme", mask.ToString());
      var names = new Dictionary<DbObjectType, string> { { DbObjectType.PartitionScheme, "ps" } };
      // The lookup with a freshly built value succeeds only because Equals and GetHashCode work on
      // content, not reference.
      Assert.Equal("ps", names[new DbObjectType(0, 1)]);
    }

    [Fact]
    public void NamesRoundTripAndCombinedNamesFollowTheFlag()
    {
      Assert.Equal(DbObjectType.ClrDataType, DbObjectType.FromString(DbObjectType.ToString(DbObjectType.ClrDataType)));
      // The name "XmlIndex" folds onto the plain Index kind.
      Assert.Equal(DbObjectType.Index, DbObjectType.FromString("XmlIndex"));
      Assert.Equal(DbObjectType.Unknown, DbObjectType.FromString("NoSuchType"));
      // Static ToString yields Procedure|Table for Table|Procedure, so the operand order does not
      // decide the name order.
      Assert.Equal("Procedure|Table", DbObjectType.ToString(DbObjectType.Table | DbObjectType.Procedure));
      // No flags gives an empty string, while Alias, which has no name of its own here, gives
      // "Unknown".
      Assert.Equal("", DbObjectType.ToString(DbObjectType.Unknown));
      Assert.Equal("Unknown", DbObjectType.ToString(DbObjectType.Alias));
      // With false as the second argument, a mask with more than one flag is rejected.
      Assert.Throws<ArgumentException>(() => DbObjectType.ToString(DbObjectType.Table | DbObjectType.View, false));
    }

    [Fact]
    public void OnlySingleTypedKindsCanContainTypedMembers()
    {
      // Only a single kind can qualify: a combination fails, and so does Column.
      Assert.True(DbObjectType.CanContainTypedMembers(DbObjectType.Table));
      Assert.False(DbObjectType.CanContainTypedMembers(DbObjectType.Table | DbObjectType.View));
      Assert.False(DbObjectType.CanContainTypedMembers(DbObjectType.Column));
    }
  }

  public class DeclarationTypeTests
  {
    [Fact]
    public void GroupsHoldTheirKinds()
    {
      // Contains on a group accepts a combination as long as every member is in the group.
      Assert.True(DeclarationType.Routine.Contains(DeclarationType.Procedure | DeclarationType.Synonym));
      Assert.False(DeclarationType.Routine.Contains(DeclarationType.Table));
      Assert.True(DeclarationType.LocalTableSourceOwners.Contains(DeclarationType.TableSource));
      Assert.True(DeclarationType.LocalTableSourceOwners.Contains(DeclarationType.Alias));
      Assert.True(DeclarationType.MacrosReferencedObjects.Contains(DeclarationType.LinkedServer | DeclarationType.Schema | DeclarationType.Column));
      // The BitSet cast lets a DbObjectType value be compared with a DeclarationType; ForeignKey
      // must come out as Constraint.
      Assert.Equal(DeclarationType.Constraint, (BitSet)DbObjectType.ForeignKey);
    }

    [Fact]
    public void ToDbObjectConstantNamesSingleKinds()
    {
      // Several declaration kinds map onto another DbObjectType constant name, and a combination
      // of kinds maps to "Unknown".
      Assert.Equal("ArrayType", DeclarationType.ToDbObjectConstant(DeclarationType.CollectionType));
      Assert.Equal("Function", DeclarationType.ToDbObjectConstant(DeclarationType.TableValuedFunction));
      Assert.Equal("Server", DeclarationType.ToDbObjectConstant(DeclarationType.LinkedServer));
      Assert.Equal("Unknown", DeclarationType.ToDbObjectConstant(DeclarationType.Table | DeclarationType.View));
      Assert.True(DeclarationType.CanContainTypedMembers(DeclarationType.Variable));
      Assert.False(DeclarationType.CanContainTypedMembers(DeclarationType.Table | DeclarationType.View));
    }
  }
}
