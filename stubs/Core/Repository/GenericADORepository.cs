// Replacement for the Core.Repository library, which can't be had: a generic ADO.NET repository whose
// subclasses supply only the SQL text; it binds every public property of T as "@" + its name and reads
// columns back into the properties of the same name. Own code written from this project's callers.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using Core.Database;

namespace Core.Repository
{
    public abstract class GenericADORepository<T> : IDisposable where T : new()
    {
        private readonly DbConnection mConnection;

        protected GenericADORepository(String pConnectionString, String pProviderName)
        {
            mConnection = DbConnectionOpener.Open(pConnectionString, pProviderName);
        }

        #region SQL
        protected abstract String SelectSQL();
        protected abstract String SelectAnySQL(String pSELECT, String pWHERE, String pORDER);
        protected abstract String InsertSQL();
        protected abstract String DeleteSQL(String pWHERE);
        protected abstract String UpdateSQL(String pSET, String pWHERE);
        #endregion

        #region 方法
        public List<T> Select(T pEntity)
        {
            return Read(Command(SelectSQL(), pEntity));
        }

        public List<T> SelectAny(String pSELECT, String pWHERE, String pORDER)
        {
            // Its SQL takes no parameter, so none is bound.
            return Read(Command(SelectAnySQL(pSELECT, pWHERE, pORDER), null));
        }

        public int Insert(T pEntity)
        {
            return Execute(Command(InsertSQL(), pEntity));
        }

        public int Update(T pEntity, String pSET, String pWHERE)
        {
            return Execute(Command(UpdateSQL(pSET, pWHERE), pEntity));
        }

        public int Delete(T pEntity, String pWHERE)
        {
            return Execute(Command(DeleteSQL(pWHERE), pEntity));
        }

        public void Dispose()
        {
            mConnection.Dispose();
        }

        private DbCommand Command(String pSql, object pEntity)
        {
            DbCommand command = mConnection.CreateCommand();
            command.CommandText = pSql;
            if (pEntity != null)
            {
                foreach (PropertyInfo property in typeof(T).GetProperties())
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@" + property.Name;
                    parameter.Value = property.GetValue(pEntity) ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        private static int Execute(DbCommand pCommand)
        {
            using (pCommand)
            {
                return pCommand.ExecuteNonQuery();
            }
        }

        private static List<T> Read(DbCommand pCommand)
        {
            List<T> list = new List<T>();
            using (pCommand)
            using (DbDataReader reader = pCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    T entity = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                        if (property != null && !reader.IsDBNull(i))
                        {
                            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            property.SetValue(entity, Convert.ChangeType(reader.GetValue(i), type, CultureInfo.InvariantCulture));
                        }
                    }
                    list.Add(entity);
                }
            }
            return list;
        }
        #endregion
    }
}
