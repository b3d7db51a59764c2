using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace SelraVel.Site.Common
{
    public sealed class DbHelper
    {
        #region instance
        private static readonly DbHelper _instance = new DbHelper();
        private DbHelper()
        {

        }

        public static DbHelper Instance
        {
            get
            {
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Copies a sequence into a DataTable: one column per public property of T (a Nullable
        /// column takes its underlying type) and one row per element, with null stored as DBNull.
        /// An entity query runs here, so it must be called while its context is still open.
        /// </summary>
        public DataTable LINQToDataTable<T>(IEnumerable<T> list)
        {
            DataTable dt = new DataTable();
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (PropertyInfo pi in props)
            {
                Type colType = pi.PropertyType;
                if (colType.IsGenericType && colType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    colType = colType.GetGenericArguments()[0];
                dt.Columns.Add(new DataColumn(pi.Name, colType));
            }

            foreach (T item in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo pi in props)
                {
                    object value = pi.GetValue(item, null);
                    row[pi.Name] = value ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
