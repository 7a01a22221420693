/*
 * Executes SQL over one connection that is opened in the constructor and stays open until Dispose,
 * so each instance must be disposed, as the tests do with using. The provider comes from the
 * DMBaseEntities4SqlServer configuration entry, while the connection string is the argument.
 * ExecuteStoreQuery and ExecuteStoreCommand both get their command from CreateCommand, and queries
 * map result columns onto properties of T by name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Reflection;

namespace DMCommon4SqlServer
{
    /// <summary>
    /// 数据库上下文: 用连接字符串所配置的提供程序执行SQL
    /// </summary>
    public class DMBaseEntities4SqlServer : IDisposable
    {
        private readonly DbConnection _connection;

        public DMBaseEntities4SqlServer(string connectionString)
        {
            // Only the provider name is taken from the configuration. If the entry is missing, the
            // indexer gives null and this line throws.
            var providerName = ConfigurationManager.ConnectionStrings["DMBaseEntities4SqlServer"].ProviderName;
            _connection = DbProviderFactories.GetFactory(providerName).CreateConnection();
            _connection.ConnectionString = connectionString;
            _connection.Open();
        }

        /// <summary>
        /// 查询: 每行填入T中与列同名(不分大小写)的属性
        /// </summary>
        public IEnumerable<T> ExecuteStoreQuery<T>(string commandText, params object[] parameters) where T : new()
        {
            var result = new List<T>();
            using (var command = CreateCommand(commandText, parameters))
            using (var reader = command.ExecuteReader())
            {
                // Each column is matched to a property once per query, not once per row. A column
                // with no public instance property of that name stays null here and is skipped in
                // every row, so a column isdownload fills IsDownload.
                var properties = new PropertyInfo[reader.FieldCount];
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    properties[i] = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                }
                while (reader.Read())
                {
                    var item = new T();
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        // Null values are skipped, so the property keeps what new T() gave it,
                        // such as 0 or null.
                        if (properties[i] != null && !reader.IsDBNull(i))
                        {
                            properties[i].SetValue(item, Convert.ChangeType(reader.GetValue(i), properties[i].PropertyType), null);
                        }
                    }
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        public int ExecuteStoreCommand(string commandText, params object[] parameters)
        {
            using (var command = CreateCommand(commandText, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// {0}, {1}... in the SQL become the parameters @p0, @p1..., never spliced into its text.
        /// </summary>
        private DbCommand CreateCommand(string commandText, object[] parameters)
        {
            var command = _connection.CreateCommand();
            var names = new object[parameters.Length];
            for (var i = 0; i < parameters.Length; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = parameters[i];
                command.Parameters.Add(parameter);
                names[i] = parameter.ParameterName;
            }
            // For example "where Id = {0}" with one argument becomes "where Id = @p0". Braces
            // meant literally must be doubled, and a placeholder number without a matching
            // argument makes Format throw.
            command.CommandText = string.Format(commandText, names);
            return command;
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
