/*
 * Collects named, typed values for one table row in a dictionary keyed by the upper-cased field
 * name, so lookups and repeated adds ignore letter case. Each DbSqlField keeps the declared type
 * it was created with, and that type decides how HasValue and GetIntValue read its value.
 * DbUniqueFields takes a built row and a DataTable, and keeps only the row fields whose names
 * match the table's primary-key columns. It can then tell whether every key part is filled or any
 * part is auto-increment. DbCampo and DbChaveAttribute only carry per-property metadata and do no
 * work with rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Garlavel
{
    #region DbSqlRow
    public class DbSqlRow
    {
        string fTableName;
        bool fSingle = false;
        /// <summary>
        /// Keys are always upper case, so "Nome" and "NOME" refer to the same entry; the field
        /// objects keep whatever name they were given.
        /// </summary>
        System.Collections.Generic.Dictionary<string, DbSqlField> fFields = new System.Collections.Generic.Dictionary<string, DbSqlField>();

        #region Constructor
        /// <summary>
        /// Cria uma instância da classe <see cref="DbSqlRow"/>
        /// </summary>
        /// <param name="tableName">This parameter is mandatory.</param>
        public DbSqlRow(string tableName)
        {
            fTableName = tableName;
        }
        #endregion

        #region Properties
        /// <summary>
        ///  Nome da Tabela.
        /// </summary>
        public string TableName
        {
            get { return fTableName; }
        }

        /// <summary>
        ///  single
        /// </summary>
        public bool Single
        {
            get { return fSingle; }
            set { fSingle = value; }
        }

        /// <summary>
        ///  Gets the field collection.
        /// </summary>
        /// <value>value is <see cref="DbSqlField"/> object</value>
        public System.Collections.Generic.IEnumerable<DbSqlField> Fields
        {
            get { return this.fFields.Values; }
        }
        #endregion

        /// <summary>
        /// Only the dictionary key is upper-cased here; the field's own FieldName stays as passed.
        /// Dictionary.Add throws ArgumentException if that upper-cased name is already present,
        /// unlike the typed overloads, which overwrite.
        /// </summary>
        public DbSqlField Add(DbSqlField field)
        {
            fFields.Add(field.FieldName.ToUpper(), field);
            return field;
        }

        #region # DbSqlField Add<T>(fieldName, value, complementar)
        /// <summary>
        /// On a repeated name only the value is replaced; the DataType and Complementar fixed by
        /// the first add remain. For example, Add("id", 5) followed by Add("ID", "x") leaves a
        /// field typed Int32 holding the string "x".
        /// </summary>
        private DbSqlField Add<T>(string fieldName, T value, bool complementar)
        {
            DbSqlField field = null;

            fieldName = fieldName.ToUpper();

            if (fFields.ContainsKey(fieldName))
            {
                field = fFields[fieldName];
                this.fFields[fieldName].Value = value;
            }
            else
            {
                // New fields get the upper-cased name and typeof(T), which is the static overload
                // type and not the runtime type of the value.
                field = new DbSqlField(fieldName, value, typeof(T), complementar);
                this.fFields.Add(fieldName, field);
            }

            return field;
        }
        #endregion
        #region # DbSqlField Add(fieldName, value, complementar)
        /// <summary>
        ///  Adiciona um valor <see cref="Int32"/> a coleção de campos.
        /// </summary>
        /// <returns>Campo adicionado.</returns>
        public DbSqlField Add(string fieldName, int value, bool complementar = false)
        {
            return Add<int>(fieldName, value, complementar);
        }

        public DbSqlField Add(string fieldName, string value, bool complementar = false)
        {
            return Add<string>(fieldName, value, complementar);
        }

        public DbSqlField Add(string fieldName, bool value, bool complementar = false)
        {
            return Add<bool>(fieldName, value, complementar);
        }

        public DbSqlField Add(string fieldName, DateTime value, bool complementar = false)
        {
            return Add<DateTime>(fieldName, value, complementar);
        }

        public DbSqlField Add(string fieldName, DateTime? value, bool complementar = false)
        {
            // The DataType becomes Nullable<DateTime>, not DateTime, so the integer checks in
            // DbSqlField never apply here.
            return Add<DateTime?>(fieldName, value, complementar);
        }

        public DbSqlField Add(string fieldName, System.Enum value, bool complementar = false)
        {
            // Enums are stored as their Int32 value with DataType Int32, so HasValue treats an
            // enum member equal to 0 as empty.
            return Add<int>(fieldName, Convert.ToInt32(value), complementar);
        }

        public DbSqlField Add(string fieldName, decimal value, bool complementar = false)
        {
            return Add<decimal>(fieldName, value, complementar);
        }
        #endregion

        /// <summary>
        ///  Obtém o campo na coleção de campos.
        /// </summary>
        /// <param name="fieldName">This parameter is mandatory.</param>
        /// <returns>DbSqlField object</returns>
        public DbSqlField this[string fieldName]
        {
            get
            {
                // Lookup is case-insensitive through the upper-cased key, and it returns null
                // instead of throwing when the name is absent.
                fieldName = fieldName.ToUpper();
                if (fFields.ContainsKey(fieldName)) return fFields[fieldName];
                return null;
            }
        }
    }
    #endregion

    #region # class DbSqlField
    public class DbSqlField
    {
        System.Type fDataType;
        string fFieldName;
        object fValue;
        DbCampoChaves fChave;
        bool fComplementar = false;
        bool fAutoIncrement = false;

        #region Constructor
        public DbSqlField(string fieldName, object value, Type dataType, bool complementar)
        {
            // DBNull is stored as null only at construction; assigning DBNull through Value later
            // keeps it as DBNull.
            if (value == DBNull.Value) value = null;

            fFieldName = fieldName;
            fValue = value;
            fDataType = dataType;
            fComplementar = complementar;
        }
        #endregion

        #region Properties

        public DbCampoChaves Chave
        {
            get => fChave;
            set => fChave = value;
        }
        /// <summary>
        ///  Indica se é um campo complementar e não faz parte da DataTable do Programa.
        /// </summary>
        public bool Complementar
        {
            get { return fComplementar; }
        }

        /// <summary>
        ///  Tipo de dado do campo.
        /// </summary>
        /// <value>value is Type.</value>
        public System.Type DataType
        {
            get { return fDataType; }
        }

        /// <summary>
        ///  Nome do campo.
        /// </summary>
        /// <value>value is System.String.</value>
        public string FieldName
        {
            get { return fFieldName; }
            set { fFieldName = value; }
        }

        /// <summary>
        ///  Valor do campo
        /// </summary>
        public object Value
        {
            get { return fValue; }
            set { fValue = value; }
        }

        /// <summary>
        ///  Indica se o Campo é autoincrement
        /// </summary>
        public bool AutoIncrement
        {
            get { return fAutoIncrement; }
            set { fAutoIncrement = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        ///  Indica se o campo tem algum valor
        /// </summary>
        /// <returns>Estado do campo</returns>
        public bool HasValue()
        {
            // For Int32 and Int64 fields, only a positive number counts as a value, so 0, negative
            // numbers, null and DBNull all return false. Any other type counts as filled when its
            // text form is non-empty. That makes a bool false ("False") or any DateTime count as
            // filled, while null or "" do not.
            if (fDataType.Equals(typeof(Int32)) || fDataType.Equals(typeof(Int64)))
            {
                if (Value == null || Value == DBNull.Value)
                    return false;
                else
                    return Convert.ToInt64(Value) > 0;
            }
            else
                return !string.IsNullOrEmpty(string.Format("{0}", Value));
        }

        public int GetIntValue()
        {
            int value = 0;
            // Types outside this list, including decimal, string and nullable types, always give
            // 0.
            if (DataType == typeof(Int16) || DataType == typeof(Int32) || DataType == typeof(UInt32) || DataType == typeof(Int64) || DataType == typeof(UInt64))
            {
                if (Value != null && Value != DBNull.Value)
                {
                    // The value is parsed from its text, so an Int64 or UInt32 beyond the Int32
                    // range fails to parse and leaves 0. For example, 3000000000 returns 0.
                    Int32.TryParse(Value.ToString(), out value);
                }
            }
            return value;
        }

        #endregion
    }
    #endregion

    public class DbUniqueFields
    {
        private List<DbSqlField> fFields;
        public List<DbSqlField> Fields
        {
            get
            {
                if (fFields == null) fFields = new List<DbSqlField>();
                return fFields;
            }
        }
        private string[] fArrayFieldName;
        public string[] ArrayFieldName
        {
            get
            {
                if (fArrayFieldName == null) fArrayFieldName = new string[0];
                return fArrayFieldName;
            }
        }

        public DbUniqueFields(DbSqlRow row, DataTable model)
        {
            // Primary-key columns are matched by name through the row indexer, so case does not
            // matter. Key columns with no matching field are skipped silently, which leaves Fields
            // empty when the DataTable defines no primary key.
            var list = from item in model.PrimaryKey where row[item.ColumnName] != null select row[item.ColumnName];
            Fields.AddRange(list);
            // The names come from the row's fields as stored, in primary-key column order.
            fArrayFieldName = Fields.Select(item => item.FieldName).ToArray();
        }

        public bool AutoIncrement
        {
            get
            {
                // True when at least one key field has been marked AutoIncrement.
                return Fields.FirstOrDefault(f => f.AutoIncrement) != null;
            }
        }

        // Uma pk composta
        public bool HasValue()
        {
            // Starting from Count > 0 makes an empty key report false. With a composite key, every
            // part must pass DbSqlField.HasValue, so a key of (5, 0) gives false because the Int32
            // 0 counts as empty.
            var result = Fields.Count > 0;
            foreach (var f in this.Fields)
                result = result && f.HasValue();
            return result;
        }

    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class DbCampo
    {
        bool fAutocontador;
        bool fPersistir;
        PropertyInfo fInfo;
        DbCampoChaves fChave;
        string fNome;
        Type fTipo;
        int fTamanho;

        public bool Autocontador { get => fAutocontador; set => fAutocontador = value; }
        public bool Persistir { get => fPersistir; set => fPersistir = value; }
        public System.Reflection.PropertyInfo Info { get => fInfo; set => fInfo = value; }
        public DbCampoChaves Chave { get => fChave; set => fChave = value; }
        public string Nome { get => fNome; set => fNome = value; }
        public Type Tipo { get => fTipo; set => fTipo = value; }
        public int Tamanho { get => fTamanho; set => fTamanho = value; }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DbChaveAttribute : Attribute
    {
        string fName;

        #region Constructor
        public DbChaveAttribute(string name)
        {
            this.fName = name;
        }
        #endregion

        #region Properties
        public string Name
        {
            get { return fName; }
        }
        #endregion

        public static bool IsDefined(PropertyInfo info)
        {
            // The check looks for DbChaveAttribute on the property and ignores inherited
            // declarations only as Attribute.IsDefined does by default.
            return Attribute.IsDefined(info, typeof(DbChaveAttribute));
        }
    }
}
