using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace IxteTia.CMSUtilities
{
    /// <summary>
    /// Turns lists of models into tables and back, one column per public property.
    /// </summary>
    public class DataConvertor
    {
        public static DataTable ListToDataTable<T>(List<T> ls)
        {
            DataTable dt = new DataTable();
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (PropertyInfo prop in props)
            {
                dt.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            foreach (T item in ls)
            {
                dt.Rows.Add(props.Select(prop => prop.GetValue(item) ?? DBNull.Value).ToArray());
            }
            return dt;
        }

        /// <summary>
        /// Fills each property from the column of the same name; a missing column or a null
        /// cell leaves the property at its default.
        /// </summary>
        public static List<T> DataTableToList<T>(DataTable dt) where T : new()
        {
            List<T> ls = new List<T>();
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                foreach (PropertyInfo prop in props)
                {
                    if (dt.Columns.Contains(prop.Name) && row[prop.Name] != DBNull.Value)
                    {
                        prop.SetValue(item, Convert.ChangeType(row[prop.Name], Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType));
                    }
                }
                ls.Add(item);
            }
            return ls;
        }

        public static string ListToJSONforDynamicTB<T>(List<T> ls)
        {
            return JsonConvert.SerializeObject(ListToDataTable(ls), Formatting.Indented);
        }
    }
}
