/*
 * Specializes the collection clauses for the column list, the table list and a clause with an
 * optional "all" flag. For columns it adds DISTINCT/ALL and TOP handling. Each subclass picks the
 * parsed node collection to bind against. Some override how many leading tokens come before the
 * items, where separator text starts, or how separators are chosen.
 */
using System;
using System.Collections;
using Devart.Data.SqlServer;

internal class SelectColumnsClause : SelectCollectionClause
{
	protected override Devart.Common.SelectStatementCollection GetNodeCollection(CollectionBase collection)
	{
		return ((Devart.Common.SelectColumnCollection)collection).CollectionNode;
	}
}

internal class SelectDistinctTopClause : SelectColumnsClause
{
	/// <summary>
	/// The number 3 is used both as the index of the TOP token in the token list and as the length
	/// of "all" when it is cut from separator text.
	/// </summary>
	const int TOKEN_ALL = 3;
	public SelectStatementToken DistinctToken;
	public SelectStatementToken AllToken;

	public SelectDistinctTopClause()
	{
		DistinctToken = new SelectStatementToken(this, "distinct", " ");
		AllToken = new SelectStatementToken(this, "all", " ");
		// The TOP token is added with no parse node; GetTop and SetTop reach it by index
		// TOKEN_ALL, so the token order before it must stay fixed.
		AddItem(new SqlSelectTop((ISelectStatementNode)null));
	}

	public void SetDistinct(bool val)
	{
		DistinctToken.Enabled = val;
		AllToken.Enabled = !val;
	}

	/// <summary>
	/// When TOP is present, separator text is measured from its end instead of from the clause
	/// start.
	/// </summary>
	protected override int GetStartOffset()
	{
		if (GetTop().Enabled)
			return GetTop().ParseEndPosition;
		else
			return ParsePosition;
	}

	protected override string FormatText(string separator, bool fIsFirst)
	{
		Devart.Common.Utils.CheckArgumentNull(separator, "separator");
		// DISTINCT and ALL are written by their own tokens, so their text is removed from the
		// parsed gap before the first column, which keeps them from being emitted twice. Only the
		// first match is removed, and "all" is checked before "distinct".
		if (fIsFirst)
		{
			if (AllToken.Enabled || DistinctToken.Enabled)
			{
				int pos = separator.ToLower().IndexOf("all");
				if (pos != -1)
				{
					separator = separator.Remove(pos, TOKEN_ALL);
				}
				else
				{
					pos = separator.ToLower().IndexOf("distinct");
					if (pos != -1)
						separator = separator.Remove(pos, "distinct".Length);
				}

			}
		}
		return base.FormatText(separator, fIsFirst);
	}

	public SqlSelectTop GetTop()
	{
		return (SqlSelectTop)Collection[TOKEN_ALL];
	}

	public void SetTop(SqlSelectTop value)
	{
		Collection[TOKEN_ALL] = value;
	}

	protected override int EmptyCount
	{
		get
		{
			// Four leading tokens come before the column items.
			return 4;
		}
	}
}

internal class SelectTablesClause : SelectCollectionClause
{
	protected override Devart.Common.SelectStatementCollection GetNodeCollection(CollectionBase collection)
	{
		return ((Devart.Common.SelectTableCollection)collection).CollectionNode;
	}

	protected override string GetSeparator(string tokenName, bool fIsFirst)
	{
		// Items containing "join " follow the previous table with a space, not a comma, and the
		// match ignores case.
		if(tokenName.ToLower().IndexOf("join ") != -1)
			return " ";

		return base.GetSeparator(tokenName, fIsFirst);
	}

}

internal class SelectAllClause : SelectColumnsClause
{
	SelectStatementToken FGroupTypeAll;

	public SelectAllClause()
	{
		FGroupTypeAll = new SelectStatementToken(this, "all", " ");
	}

	public bool IsAll()
	{
		return FGroupTypeAll.Enabled;
	}

	public void SetAll(bool value)
	{
		FGroupTypeAll.Enabled = value;
	}

	protected override int EmptyCount
	{
		get
		{
			// Two leading tokens come before the items.
			return 2;
		}
	}
}
