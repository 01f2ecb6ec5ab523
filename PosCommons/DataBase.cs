/*
 * Reads rows from the local database named in App.config and turns each into an object of the
 * caller's type, filling the public properties whose names match the column names, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;

namespace PosCommons.Database
{
	/// <summary>The store's local database: the provider and connection string named "LocalDb" in App.config.</summary>
	public class DataBase
	{
		/// <summary>Runs the query with its parameters and maps each row's columns to T's properties by name.</summary>
		public List<T> GetDataSql<T>(string sql, SqlParameter[] sqlParams) where T : new()
		{
			// A missing "LocalDb" entry leaves settings null, so the provider lookup on the next
			// line throws.
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["LocalDb"];
			DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
			List<T> list = new List<T>();
			using (DbConnection connection = factory.CreateConnection())
			{
				connection.ConnectionString = settings.ConnectionString;
				connection.Open();
				DbCommand command = connection.CreateCommand();
				command.CommandText = sql;
				// Each SqlParameter is copied into a parameter of the configured provider, and
				// only its name and value carry over.
				foreach (SqlParameter sqlParam in sqlParams)
				{
					DbParameter parameter = command.CreateParameter();
					parameter.ParameterName = sqlParam.ParameterName;
					parameter.Value = sqlParam.Value;
					command.Parameters.Add(parameter);
				}
				using (DbDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						T row = new T();
						for (int i = 0; i < reader.FieldCount; i++)
						{
							// A column with no matching property, or a NULL cell, is skipped and
							// the property keeps its default.
							PropertyInfo property = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
							if (property != null && !reader.IsDBNull(i))
							{
								// A nullable property is converted to its underlying type; for
								// example, a DECIMAL column read into a decimal? property is
								// converted to decimal.
								Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
								property.SetValue(row, Convert.ChangeType(reader.GetValue(i), type));
							}
						}
						list.Add(row);
					}
				}
			}
			return list;
		}
	}
}
