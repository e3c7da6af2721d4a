/*
 * Represents a SQL Server command parameter that keeps two views of its value, a runtime value
 * (Value) and a provider-typed value (SqlValue), in a ParameterValueHolder. It converts them to
 * the declared type lazily. While the type is Unknown it is inferred from whichever slot the
 * holder marks as current. Once a type is set, assigning a value or changing the type raises
 * _valueChanged, and the next read of Value or SqlValue converts the stored value through
 * SqlTypeMapper. A parameter built from a SqlClient parameter keeps that source and pulls its
 * value on first read, and ToClientParameter goes the other way to build a SqlClient parameter.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Data.SqlClient;

using Devart.Common;
using Devart.Data.SqlServer.SqlTypes;

namespace Devart.Data.SqlServer
{
    [TypeConverter(typeof(SqlParameterTypeConverter))]
    public class SqlParameter : DbParameterBase, IDbDataParameter, ICloneable, IParameterValueConverter
    {
        #region Constant values

        private const SqlType DefaultSqlType = SqlType.Unknown;

        #endregion

        #region Private fields

        /// <summary>
        /// Unknown means no explicit type: SqlType then infers one from the current value, and
        /// assigning a value does not mark it for conversion.
        /// </summary>
        private SqlType _type = SqlType.Unknown;

        private SqlParameterCollection _parent = null;
        private byte _precision = 0;
        private byte _scale = 0;
        /// <summary>
        /// _scaleSet records that ScaleInternal was assigned, so even an explicit zero counts as
        /// set; _hasSize is true only while Size holds a non-zero value and decides whether
        /// ToClientParameter copies Size.
        /// </summary>
        private bool _scaleSet = false;
	    private bool _hasSize = false;
        private int _offset;
        private string _typeName = null;
        /// <summary>
        /// SqlClient source whose value has not been read yet; the first read of Value or SqlValue
        /// copies its value and resets this to null, so whichever of the two is read first consumes
        /// it.
        /// </summary>
        private System.Data.SqlClient.SqlParameter _originalNetParameter = null;
        internal readonly ArrayList pendingItems = new ArrayList();
        private ParameterValueHolder _value;
        /// <summary>
        /// True when a value or type change happened under an explicit type and the stored value
        /// still needs converting; cleared only by a successful conversion in the Value or SqlValue
        /// getter.
        /// </summary>
        private bool _valueChanged;
        private string _udtTypeName = "";
        private SqlCompareOptions _compareInfo;
        private int _localeId;
        private string _xmlSchemaCollectionDatabase;
        private string _xmlSchemaCollectionName;
        private string _xmlSchemaCollectionOwningSchema;

        #endregion

        #region Constructors

        /// <include file='Docs/SqlParameter.xml' path='docs/Constructor[@name="SqlParameter()"]/*' />
        public SqlParameter()
        {
            // Starts nullable with DBNull as the base value; the holder is created here because
            // the SqlType, Value and SqlValue members all read it.
            this.IsNullable = true;
            base.Value = DBNull.Value;
            _value = new ParameterValueHolder(this);
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Constructor[@name="SqlParameter(String, SqlType)"]/*' />
        public SqlParameter(string parameterName, SqlType dbType)
            : this()
        {
            this.ParameterName = parameterName;
            this.SqlType = dbType;
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Constructor[@name="SqlParameter(String, Object)"]/*' />
        public SqlParameter(string parameterName, object value)
            : this()
        {
            this.ParameterName = parameterName;
            // SqlTypedValue instances go to SqlValue and land in the provider-typed slot; anything
            // else becomes the runtime Value.
            if (!(value is SqlTypedValue))
                this.Value = value;
            else
                this.SqlValue = value;
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Constructor[@name="SqlParameter(String, SqlType, Int32)"]/*' />
        public SqlParameter(string parameterName, SqlType dbType, int size)
            : this()
        {
            this.ParameterName = parameterName;
            this.SqlType = dbType;
            this.Size = size;
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Constructor[@name="SqlParameter(String, SqlType, Int32, String)"]/*' />
        public SqlParameter(string parameterName, SqlType dbType, int size, string sourceColumn)
            : this()
        {
            this.ParameterName = parameterName;
            this.SqlType = dbType;
            this.Size = size;
            this.SourceColumn = sourceColumn;
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Constructor[@name="SqlParameter(String, SqlType, Int32, ParameterDirection, Boolean, Byte, Byte, String, DataRowVersion, Object)"]/*' />
        public SqlParameter(string parameterName, SqlType dbType,
            int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, object value)
            : this()
        {
            this.ParameterName = parameterName;
            // SqlType is assigned before Precision because the precision setter checks the limit
            // of the current type; with it set first, a Float parameter accepts a precision up to
            // 53.
            this.SqlType = dbType;
            this.Size = size;
            this.Direction = direction;
            this.IsNullable = isNullable;
            this.Precision = precision;
            this.Scale = scale;
            this.SourceColumn = sourceColumn;
            this.SourceVersion = sourceVersion;
            this.Value = value;
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Constructor[@name="SqlParameter(String, SqlType, Int32, ParameterDirection, Boolean, Byte, Byte, String, DataRowVersion, Boolean, Object)"]/*' />
        public SqlParameter(string parameterName,
            SqlType sqlDbType, int size, ParameterDirection direction,
            bool isNullable, byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, 
            bool sourceColumnNullMapping, object value)
            : this()
        {
            this.ParameterName = parameterName;
            this.SqlType = sqlDbType;
            this.Size = size;
            this.Direction = direction;
            this.IsNullable = isNullable;
            this.Precision = precision;
            this.Scale = scale;
            this.SourceColumn = sourceColumn;
            this.SourceVersion = sourceVersion;
            this.Value = value;
            this.SourceColumnNullMapping = sourceColumnNullMapping;
        }

        /// <summary>
        /// The argument is cast to a SqlClient parameter, so any other type throws
        /// InvalidCastException; its value is not read here but later, through the reference
        /// CopyFromClientParameter keeps.
        /// </summary>
        internal SqlParameter(object netOrigParameter)
        {
            System.Data.SqlClient.SqlParameter netParam = (System.Data.SqlClient.SqlParameter)netOrigParameter;
            ParameterName = netParam.ParameterName;
            // The type is set before CopyFromClientParameter so that its Precision assignment is
            // checked against the mapped type.
            SqlType = SqlTypeMapper.FromSqlDbType(netParam.SqlDbType);

            Size = netParam.Size;
            Direction = netParam.Direction;
            SourceColumn = netParam.SourceColumn;
            SourceVersion = netParam.SourceVersion;
            CopyFromClientParameter(netParam);
            SourceColumnNullMapping = netParam.SourceColumnNullMapping;
            _value = new ParameterValueHolder(this);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Returns the parameter to inferred typing; the stored value is left as it is.
        /// </summary>
        public override void ResetDbType()
        {
            this._type = SqlType.Unknown;
        }

        public override string ToString()
        {
            return ParameterName;
        }

        #endregion

        #region Internal properties

        internal byte PrecisionInternal
        {
            get
            {
                // A stored precision of zero on a Decimal parameter means not set: the precision
                // then comes from a SqlDecimal value, e.g. 123.45 gives 5, a null SqlDecimal gives
                // 0, and any other value falls back to the stored 0.
                byte p = _precision;
                SqlType type = SqlType;
                if (p == 0 && Devart.Data.SqlServer.SqlType.Decimal == type)
                {
                    object value = SqlValue;
                    if (value is SqlDecimal)
                    {
                        SqlDecimal decValue = (SqlDecimal)value;
                        if (decValue.IsNull)
                            return 0;

                        return decValue.Precision;
                    }
                }
                return p;
            }
            set
            {
                bool result;
                SqlType type = SqlType;
                // Upper limits per type: Float allows 53, Real 24, every other type 38; e.g. 25 on
                // a Real parameter throws ArgumentException.
                result = (Devart.Data.SqlServer.SqlType.Float == type) ? (value > 53) :
                    (Devart.Data.SqlServer.SqlType.Real == type) ? (value > 24) :
                    (value > 38);
                if (result)
                    throw new ArgumentException(ResourceMessages.GetString("PrecisionValueOutOfRange"));
                // PropertyChanging is raised only when the precision really differs, so
                // reassigning the same value is silent.
                if (_precision != value)
                {
                    PropertyChanging();
                    _precision = value;
                }
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string UdtTypeName
        {
            // A null name is reported as an empty string, so readers such as ToClientParameter and
            // Clone never receive null.
            get { return _udtTypeName == null ? "" : _udtTypeName; }
            set { _udtTypeName = value; }
        }

        [ResourceKey("DbDataParameter_Precision")]
        [Browsable(false)]
        public byte Precision
        {
            get { return PrecisionInternal; }
            set { PrecisionInternal = value; }
        }

        [Category("Data")]
        [DefaultValue(0)]
        [ResourceKey("DbDataParameter_Scale")]
        public byte Scale
        {
            get
            {
                // Same fallback as PrecisionInternal: a zero scale on a Decimal parameter is read
                // from a non-null SqlDecimal value, e.g. 123.45 gives 2.
                byte s = _scale;
                if (s == 0 && Devart.Data.SqlServer.SqlType.Decimal == SqlType)
                {
                    object value = SqlValue;
                    if (value is SqlDecimal)
                    {
                        SqlDecimal decValue = (SqlDecimal)value;
                        if (decValue.IsNull)
                            return 0;

                        return decValue.Scale;
                    }
                }
                return s;
            }
            set
            {
                // Unlike ScaleInternal, this setter raises PropertyChanging on every assignment
                // and leaves _scaleSet untouched.
                this.PropertyChanging();
                this._scale = value;
            }
        }

        internal byte ScaleInternal
        {
            get
            {
                byte s = _scale;
                SqlType type = SqlType;
                if (s == 0 && Devart.Data.SqlServer.SqlType.Decimal == type)
                    s = ValueScale(SqlValue);
                return s;
            }
            set
            {
				// Proceeds on a changed value or on the first assignment, so assigning 0 to a
				// fresh parameter still marks the scale as set.
				if (_scale != value || !_scaleSet) {
					PropertyChanging();
					_scale = value;
					_scaleSet = true;
				}
            }
        }

        override public int Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                // Zero means no size: ToClientParameter then leaves the SqlClient parameter's Size
                // at its own default.
                _hasSize = (value != 0);
                base.Size = value;
            }
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="Offset"]/*' />
        public int Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="CompareInfo"]/*' />
        public SqlCompareOptions CompareInfo
        {
            get { return _compareInfo; }
            set { _compareInfo = value; }
        }

        internal SqlParameterCollection Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="LocaleId"]/*' />
        public int LocaleId
        {
            get { return _localeId; }
            set { _localeId = value; }
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="XmlSchemaCollectionDatabase"]/*' />
        public string XmlSchemaCollectionDatabase
        {
            get { return _xmlSchemaCollectionDatabase; }
            set { _xmlSchemaCollectionDatabase = value; }
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="XmlSchemaCollectionName"]/*' />
        public string XmlSchemaCollectionName
        {
            get { return _xmlSchemaCollectionName; }
            set { _xmlSchemaCollectionName = value; }
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="XmlSchemaCollectionOwningSchema"]/*' />
        public string XmlSchemaCollectionOwningSchema
        {
            get { return _xmlSchemaCollectionOwningSchema; }
            set { _xmlSchemaCollectionOwningSchema = value; }
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="TypeName"]/*' />
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        object IParameterValueConverter.GetValue(object sqlValue)
        {
            return SqlTypeMapper.ToNativeValue(sqlValue);
        }

        object IParameterValueConverter.GetValue(object value, SqlType sqlType)
        {
            // The incoming type replaces _type only when both are known, so an inferred parameter
            // stays inferred; when sqlType is Unknown, the parameter's current type drives the
            // nullable conversion.
            if (_type != SqlType.Unknown && sqlType != SqlType.Unknown)
                _type = sqlType;

	        return SqlTypeMapper.ToNullableValue(value, sqlType != SqlType.Unknown ? sqlType : this.SqlType);
        }

        bool IParameterValueConverter.IsNullValue(object value)
        {
            // DBNull and any INullable reporting IsNull count as null; a plain null reference is
            // neither and yields false.
            if (Convert.IsDBNull(value))
                return true;

            System.Data.SqlTypes.INullable inl = value as System.Data.SqlTypes.INullable;
            if (inl == null)
                return false;
            return inl.IsNull;
        }

        #endregion

        #region Private methods

        internal object ConvertToSqlType(object value)
        {
            // A null result from the mapper means the value has no representation in the current
            // SqlType and is reported as SqlException.
            object netValue = SqlTypeMapper.ToProviderValue(value, SqlType);
            if (netValue == null)
                throw new SqlException(ResourceMessages.GetString("CanNotConvertParamValue", SqlValue.GetType().FullName, _type.ToString()));
            return netValue;
        }

        internal System.Data.SqlClient.SqlParameter ToClientParameter()
        {
            var sqlPar = new System.Data.SqlClient.SqlParameter();
            sqlPar.ParameterName = this.ParameterName;
            sqlPar.SqlDbType = SqlTypeMapper.ToSqlDbType(this.SqlType);
            // Size is copied only after a non-zero assignment; precision and scale go through
            // their getters, so a Decimal with neither set takes both from its SqlDecimal value.
            if (this._hasSize)
                sqlPar.Size = Size;
            sqlPar.Precision = this.PrecisionInternal;
            sqlPar.Scale = this.Scale;
            sqlPar.Direction = Direction;
            sqlPar.SourceColumn = SourceColumn;
            sqlPar.SourceVersion = SourceVersion;

            // The slot the holder marks as current decides the route: the runtime value goes to
            // Value, the provider-typed one to SqlValue; both pass through the property getters
            // first, so pending conversions and a pending SqlClient source are applied before
            // ConvertToSqlType.
            if (_value.IsValue()) {
                sqlPar.Value = ConvertToSqlType(Value);
            }
            else {
                sqlPar.SqlValue = ConvertToSqlType(SqlValue);
            }
            sqlPar.UdtTypeName = this.UdtTypeName;
	        sqlPar.SourceColumnNullMapping = SourceColumnNullMapping;
            sqlPar.CompareInfo = (System.Data.SqlTypes.SqlCompareOptions)_compareInfo;
            // A LocaleId of 0 is treated as unset and leaves SqlClient's default in place.
            if (_localeId != 0)
                sqlPar.LocaleId = _localeId;
            sqlPar.XmlSchemaCollectionDatabase = _xmlSchemaCollectionDatabase;
            sqlPar.XmlSchemaCollectionName = _xmlSchemaCollectionName;
            sqlPar.XmlSchemaCollectionOwningSchema = _xmlSchemaCollectionOwningSchema;
            if (!Utils.IsEmpty(this._typeName))
                FrameworkSpecificFactory.Instance.SetTypeName(sqlPar, this._typeName);
            sqlPar.Offset = this.Offset;
            return sqlPar;
        }

        internal void CopyFromClientParameter(System.Data.SqlClient.SqlParameter srcParam)
        {
            // Only a reference to the source is kept for the lazy value read, while size,
            // precision and scale are copied now through the checking setters.
            this._originalNetParameter = srcParam;
	        this.Size = srcParam.Size;
	        this.Precision = srcParam.Precision;
	        this.Scale = srcParam.Scale;
        }

        private object SetSqlValue(object value, System.Data.SqlDbType dbType)
        {
            // Converts a SqlClient provider value to this provider's representation; a null result
            // throws SqlException naming the SqlDbType.
            object resValue = SqlTypeMapper.ToSqlTypesValue(value);
            if (resValue == null)
                throw new SqlException(ResourceMessages.GetString("CanNotConvertParamValue", value.GetType().FullName, dbType.ToString()));
            return resValue;
        }

        private object SetValue(object value)
        {
            // Same conversion as SetSqlValue, but a SqlTypedValue result is unwrapped to its plain
            // Value, and a null result is returned instead of throwing.
            object netVal = SqlTypeMapper.ToSqlTypesValue(value);
            SqlTypedValue pValue = netVal as SqlTypedValue;
            if (pValue != null)
                return pValue.Value;
            return netVal;
        }


        #endregion

        #region DbParameter

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="DbType"]/*' />
        public override System.Data.DbType DbType
        {
            get { return SqlTypeMapper.ToDbType(SqlType); }
            // Writes _type directly instead of going through SqlType, so a DbType assignment does
            // not set _valueChanged and the stored value is not reconverted.
            set { _type = SqlTypeMapper.ToSqlType(value); }
        }
        #endregion

        #region IDbDataParameter Members

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="SqlType"]/*' />
        [DbProviderSpecificTypeProperty(true)]
        public SqlType SqlType
        {
            get
            {
                // With no explicit type, the type is inferred on every read from the runtime value
                // or the buffer, whichever the holder marks as current.
                if (_type == SqlType.Unknown)
                    return SqlTypeMapper.GetSqlType(_value.IsValue() ? _value.Runtime : _value.Buffer);
                else
                    return _type;
            }
            set
            {
                // Only a real change to a known type marks the value for conversion; switching
                // back to Unknown leaves _valueChanged as it was.
                if (value != _type)
                {
                    _type = value;
                    if (value != SqlType.Unknown)
                        _valueChanged = true;
                }
            }
        }

        /// <include file='Docs/SqlParameter.xml' path='docs/Property[@name="SqlValue"]/*' />
        public object SqlValue {
            get {
                // The pending SqlClient source overrides the stored buffer on first read and is
                // then dropped.
                if (_originalNetParameter != null) {
                    _value.Buffer = SetSqlValue(_originalNetParameter.SqlValue, _originalNetParameter.SqlDbType);
                    _originalNetParameter = null;
                }

                if (_valueChanged) {
                    object val = _value.Buffer;
                    SqlTypedValue bval = val as SqlTypedValue;
                    // A buffer that is already a SqlTypedValue of the declared type is kept;
                    // otherwise it is converted to _type and then made a nullable value of that
                    // type.
                    if (bval == null || bval.Type != _type) {
                        // A failed conversion is swallowed: the buffer keeps its old value,
                        // _valueChanged stays true, and the next read tries again.
                        try {
                            val = SqlTypeMapper.ConvertValue(val, _type);
                            val = SqlTypeMapper.ToNullableValue(val, _type);
                            _value.Buffer = val;
                            _valueChanged = false;
                        }
                        catch { }
                    }
                }
                return _value.Buffer;
            }
            set {
				// Skipped only when the buffer is already current and holds the same reference; !=
				// on object compares references, so an equal but separately boxed value still
				// counts as new.
				if (_value.IsValue() || _value.Buffer != value) {
					if(!Utils.IsNull(value)) {
						if (_type != SqlType.Unknown)
							_valueChanged = true;
						_value.Buffer = value;
					}
					else {
						// Null input, as judged by Utils.IsNull, is replaced by the null value of
						// the current type, or by DBNull when the mapper has none.
						object netVal = SqlTypeMapper.GetNullValue(this.SqlType);
						_value.Buffer = netVal == null? DBNull.Value : netVal;
					}
				}
            }
        }
        #endregion

        #region IDataParameter Members

        /// <include file="Docs/SqlParameter.xml" path="docs/Property[@name='Value']/*" />
        public override object Value
        {
            get
            {
                // As in SqlValue, the pending SqlClient source is read once, unwrapped by
                // SetValue, and then released.
                if (_originalNetParameter != null) {
                    _value.Runtime = SetValue(_originalNetParameter.Value);
                    _originalNetParameter = null;
                }

                if (_valueChanged) {
                    object val = _value.Runtime;
                    // Conversion failures are ignored as in SqlValue, leaving the flag set so the
                    // next read retries.
                    try {
                        val = SqlTypeMapper.ConvertValue(val, _type);
                        _value.Runtime = val;
                        _valueChanged = false;
                    } catch { }
                }

                // In design mode a DBNull value is reported as null.
                if (Devart.Common.Utils.DesignMode && DBNull.Value.Equals(_value.Runtime))
                    return null;
                return _value.Runtime;
            }
            set
            {
				// Skipped only when the runtime slot is current and receives the same reference;
				// under an explicit type the new value is marked for conversion on the next read.
				if (!_value.IsValue() || _value.Runtime != value) {
					if (_type != SqlType.Unknown)
						_valueChanged = true;
					_value.Runtime = value;
				}
            }
        }
        #endregion

        #region ICloneable Members

        /// <include file="Docs/SqlParameter.xml" path="docs/Method[@name='Clone']/*" />
        public object Clone() {
            // The copy is built through the full constructor, so its values pass the normal
            // getters and setters; Offset, CompareInfo, LocaleId, the XML schema names and Parent
            // are not carried over, so the clone belongs to no collection.
            return new SqlParameter(ParameterName, SqlType, Size, Direction, IsNullable, Precision, Scale,
              SourceColumn, SourceVersion, SourceColumnNullMapping, Value) { TypeName = TypeName, UdtTypeName = UdtTypeName };
        }
        #endregion

		#region ShouldSerialize
	    internal bool ShouldSerializeValue()
	    {
		    // Value is serialized only when it is not DBNull.
		    return !DBNull.Value.Equals(Value);
	    }
		#endregion
    }
}
