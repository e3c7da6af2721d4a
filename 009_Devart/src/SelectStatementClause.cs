/*
 * Keeps SELECT-statement clauses in step with the collections they show: a value clause wraps one
 * keyword token, and a collection clause mirrors a bound collection as one token per item, placed
 * after the clause's fixed leading tokens (EmptyCount). Bind stores the collection on the first
 * call and rebuilds the tokens whenever their count or names differ from the collection. On that
 * first bind, if the parsed node is already bound, it also copies each node's parse positions into
 * the enabled tokens. It then takes each token's leading separator from the original text between
 * tokens, so that parsed spacing and layout survive regeneration.
 */
using System;
using System.Collections;
using Devart.Data.SqlServer;

internal class SelectValueClause : SelectStatementClause
{
    /// <summary>
    /// Single token holding the clause's text; its value starts empty, so the clause stays disabled
    /// until Value is set.
    /// </summary>
    SelectStatementToken FKeyword = new SelectStatementToken("", " ");

    public SelectValueClause()
    {
        FLeadingSeparator = " ";
        AddItem(FKeyword);
    }

    internal override string Value
    {
        get
        {
            return FKeyword.ToString();
        }
        set
        {
            FKeyword.Value = value;
            // An empty value disables the whole clause, so it produces no output instead of a lone
            // separator.
            Enabled = FKeyword.Value != string.Empty;
        }
    }

}

internal abstract class SelectCollectionClause : SelectStatementClause
{
    /// <summary>
    /// Collection bound by the first Bind call; later calls keep it and ignore their collection
    /// argument.
    /// </summary>
    CollectionBase FCollection;

    protected abstract Devart.Common.SelectStatementCollection GetNodeCollection(CollectionBase collection);

    public SelectCollectionClause()
    {
        FLeadingSeparator = " ";
    }

    /// <summary>
    /// Rebuilds the item tokens from the bound collection, using each item's ToString text, and
    /// throws if Bind has not yet set the collection.
    /// </summary>
    protected virtual void SyncTokens()
    {
        Devart.Common.Utils.CheckArgumentNull(FCollection, "collection");

        ClearItems();
        foreach (object obj in FCollection)
        {
            string item = obj.ToString();
            // Every item first gets the non-first separator (", " by default); the next step
            // corrects the first item.
            AddItem(new SelectStatementToken(item, GetSeparator(item, false)));
        }
        // The first item follows the keyword directly, so it gets a single space instead of ", ".
        if (Collection.Count > EmptyCount)
            ((SelectStatementToken)Collection[EmptyCount]).FLeadingSeparator = " ";
        for (int i = EmptyCount; i < Collection.Count; i++)
            ((SelectStatementToken)Collection[i]).Enabled = true;
        // A clause with an empty collection is disabled.
        Enabled = FCollection.Count > 0;
    }

    /// <summary>
    /// The separator argument is the source text that positions are measured in; passing null skips
    /// position and separator binding.
    /// </summary>
    public void Bind(CollectionBase collection, string separator)
    {
        Devart.Common.SelectStatementCollection statementCollection = null;
        if (FCollection == null)
        {
            FCollection = collection;
            if (!Binded)
            {
                statementCollection = GetNodeCollection(collection);

                Devart.Common.SelectStatementNode firstNode = statementCollection.Node;
                if (firstNode.Binded)
                {
                    ParsePosition = firstNode.ParsePosition;
                    // The end is stored one past the node's end, which suggests the node's end
                    // position is inclusive.
                    ParseEndPosition = firstNode.ParseEndPosition + 1;
                }
            }
        }
        if (IsRebindNeeded())
        {
            ResetTokens();
            SyncTokens();
        }
        // statementCollection is non-null only on the first bind of a clause that was not already
        // bound, so positions and separators are copied just once.
        if (statementCollection != null && Enabled && separator != null)
        {
            BindTokensPositions(statementCollection);
            BindTokenSeparator(separator);
        }
    }

    protected virtual void ResetTokens()
    {
    }

    /// <summary>
    /// Compares the item tokens after EmptyCount with the collection, by count first and then name
    /// by name through SqlUtils.CompareNames; any difference forces a rebuild.
    /// </summary>
    bool IsRebindNeeded()
    {
        if (Collection.Count - EmptyCount != FCollection.Count)
            return true;
        int nTokenIndex = 0;
        foreach (object obj in FCollection)
        {
            string item = obj.ToString();
            string value = ((SelectStatementToken)Collection[EmptyCount + nTokenIndex]).Value;
            if (SqlUtils.CompareNames(item, value, false) != 0)
                return true;
            nTokenIndex++;
        }
        return false;
    }

    void BindTokensPositions(Devart.Common.SelectStatementCollection statementCollection)
    {
        for (int parameterIndex = 0; parameterIndex < statementCollection.List.Count; parameterIndex++)
        {
            Devart.Common.SelectStatementNode node = (Devart.Common.SelectStatementNode)statementCollection.List[parameterIndex];
            SelectStatementToken token = BindToken(parameterIndex);
            token.ParsePosition = node.ParsePosition;
            token.ParseEndPosition = node.ParseEndPosition;
        }
    }

    /// <summary>
    /// Returns the collectionIndex-th enabled token after the leading ones, skipping disabled
    /// tokens; if there are fewer, it throws ArgumentException.
    /// </summary>
    SelectStatementToken BindToken(int collectionIndex)
    {
        int start = EmptyCount;
        int j = 0;
        for (int i = start; i < Collection.Count; i++)
        {
            SelectStatementToken token = (SelectStatementToken)Collection[i];
            if (!token.Enabled)
                continue;
            if (j == collectionIndex)
                return token;
            j++;
        }
        throw new ArgumentException(ResourceMessages.GetString("Collection_ParsePosition"));
    }

    /// <summary>
    /// The separator for each token is the text from the end of the previous token (or the start
    /// offset) up to its parse position; for example, with ParsePosition 0 and a 6-character
    /// keyword, start is 6, and a token at 7..9 gets the one-character text at 6, after which start
    /// becomes 10.
    /// </summary>
    void BindTokenSeparator(string separator)
    {
        SqlUtils.RequireArgument(FKeyword.Enabled, "keyword.Enabled");
        int start = GetStartOffset();

        int end;
        for (int parameterIndex = EmptyCount; parameterIndex < Collection.Count; parameterIndex++)
        {
            SelectStatementToken token = (SelectStatementToken)Collection[parameterIndex];
            end = token.ParsePosition;
            string tokenSeparator = separator.Substring(start, end - start);
            bool isFirst = (parameterIndex == EmptyCount);
            if (tokenSeparator != string.Empty)
                token.FLeadingSeparator = FormatText(tokenSeparator, isFirst);
            else
                token.FLeadingSeparator = GetSeparator(token.ToString(), isFirst);
            start = token.ParseEndPosition + 1;
        }
    }

    protected virtual int GetStartOffset()
    {
        return ParsePosition + FKeyword.Value.Length;
    }

    protected virtual string FormatText(string separator, bool fIsFirst)
    {
        return separator;
    }

    protected virtual string GetSeparator(string tokenName, bool fIsFirst)
    {
        if (fIsFirst)
            return " ";
        else
            return ", ";
    }
}
