/*
 * Holds the SqlParameter objects of one SqlCommand and keeps each member's Parent pointing at this
 * collection. Every add, insert, range add and indexed set assigns it, and Remove, RemoveAt and
 * Clear reset it to null. ValidateType admits only SqlParameter instances. Each change reported
 * through OnChange releases the owning command's prepared state. SetNamedParameter replaces a
 * parameter by name while skipping base validation, through the _adding flag that Validate reads
 * and resets.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

using System.Collections.Generic;
using Devart.Common;

namespace Devart.Data.SqlServer
{
    public class SqlParameterCollection : DbParameterBaseCollection
    {
        #region Fields

        private SqlCommand _cmd;
        /// <summary>
        /// True only during SetNamedParameter; while set, Validate skips the base check, and each
        /// validation clears it again.
        /// </summary>
        private bool _adding;

        #endregion

        #region Internal constructor

        internal SqlParameterCollection(SqlCommand cmd)
            : base()
        {
            _cmd = cmd;
        }

        #endregion


        #region Add

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='Add4']/*" />
        public SqlParameter Add(string parameterName, SqlType type)
        {
            return Add(new SqlParameter(parameterName, type));
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='Add5']/*" />
        public SqlParameter Add(string parameterName, SqlType dbType, int size)
        {
            return Add(new SqlParameter(parameterName, dbType, size));
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='Add6']/*" />
        public SqlParameter Add(string parameterName, SqlType dbType, int size, string sourceColumn)
        {
            return Add(new SqlParameter(parameterName, dbType, size, sourceColumn));
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='Add2']/*" />
        public SqlParameter Add(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value));
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='Add1']/*" />
        public SqlParameter Add(SqlParameter value)
        {
            // Parent is assigned only after the base add succeeds, so a rejected parameter keeps
            // its previous Parent.
            base.Add(value);
            value.Parent = this;
            return value;
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='Add3']/*" />
        override public int Add(object value)
        {
            // The base returns the new item's index, which is used to read it back and attach it.
            int ret = base.Add(value);
            this[ret].Parent = this;
            return ret;
        }

        /// <summary>
        /// Adds an array of items with the specified values to the <see cref="DbParameterCollection"></see>.
        /// </summary>
        /// <param name="values">An <see cref="Array"></see> of values to add to the <see cref="DbParameterCollection"></see>.</param>
        public override void AddRange(Array values)
        {
            base.AddRange(values);

            // Walks back over the last values.Length items, taken to be the ones the base call
            // appended; e.g. adding 3 to a collection of 2 gives Count 5 and visits indices 4, 3
            // and 2, while an empty array visits none.
            for (int i = Count - 1; i >=  Count - values.Length; i--)
            {
                this[i].Parent = this;
            }
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='AddWithValue']/*" />
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value));
        }

        #endregion

        internal void SetNamedParameter(SqlParameter param)
        {
            // The name-based assignment runs with _adding set so the base validation is skipped
            // for this one call; finally clears the flag even when the assignment throws.
            try {
                _adding = true;
                this[param.ParameterName] = param;
                param.Parent = this;
            }
            finally {
                _adding = false;
            }
        }

        #region Overrides

        /// <summary>
        /// Gets a value that specifies the type of the System.Data.Common.DbParameterCollection.
        /// </summary>
        protected override Type ItemType
        {
            get { return typeof(SqlParameter); }
        }

        /// <summary>
        /// Gets the <see cref="DbCommand"></see> to which the collection belongs.
        /// </summary>
        protected override DbCommandBase Parent
        {
            get { return _cmd; }
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            // Once the base has stored the parameter, it is attached to this collection.
            base.SetParameter(index, value);
            ((SqlParameter)value).Parent = this;
        }

        /// <summary>
        /// Gets or sets the <see cref="SqlParameter"></see> object with the specified index.
        /// </summary>
        public SqlParameter this[int index]
        {
            get
            {
                return (SqlParameter)GetParameter(index);
            }
            set
            {
                SetParameter(index, value);
            }
        }


        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Indexer[@name='P:Devart.Data.SqlServer.SqlParameterCollection.Item[System.String]']/*" />
        public SqlParameter this[string parameterName]
        {
            get
            {
                return (SqlParameter)GetParameter(parameterName);
            }
            set
            {
                SetParameter(parameterName, value);
            }
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='Insert']/*" />
        override public void Insert(int index, object value)
        {
            base.Insert(index, value);
            // The inserted item now sits at index, so it is read back there to set its Parent.
            this[index].Parent = this;
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='Remove']/*" />
        public override void Remove(object value)
        {
            base.Remove(value);
            SqlParameter p = value as SqlParameter;
            // Parent is cleared after removal and only for SqlParameter values; other objects go
            // to the base untouched.
            if (p != null) p.Parent = null;
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='RemoveAt']/*" />
        public override void RemoveAt(int index)
        {
            // Parent is cleared before the base removal, while the index still refers to the item.
            this[index].Parent = null;
            base.RemoveAt(index);
        }

        /// <include file="Docs/SqlParameterCollection.xml" path="docs/Method[@name='RemoveAt']/*" />
        public override void RemoveAt(string parameterName)
        {
            // CheckName resolves the name to an index, which then goes through the index overload
            // so the Parent is cleared as well.
            RemoveAt(CheckName(parameterName));
        }

        public override void Clear()
        {
            // Every parameter is detached before the base empties the collection.
            for (int i = 0; i < Count; i++)
                this[i].Parent = null;

            base.Clear();
        }

        protected override void ValidateType(object value)
        {
            // Null and any value that is not a SqlParameter are rejected with ArgumentException.
            if (value == null)
            {
                throw new ArgumentException(string.Format(ResourceMessages.GetString("ParameterNull"), typeof(SqlParameter).ToString()));
            }

            if (!(value is SqlParameter))
            {
                throw new ArgumentException(string.Format(ResourceMessages.GetString("InvalidParameterType"), typeof(SqlParameter).ToString()));
            }
        }

        protected override void OnChange()
        {
            // A collection without a command has no prepared state to release.
            if (_cmd != null)
                _cmd.ReleasePreparedState(false);
        }

        protected override void Validate(int index, object value)
        {
            try
            {
                // _adding is reset in finally, so at most one validation is skipped per
                // SetNamedParameter call.
                if (!_adding)
                    base.Validate(index, value);
            }
            finally
            {
                _adding = false;
            }
        }

        #endregion
    }
}
