/*
 * Rebuilds the MySQL test database from the jalrozo.sql script and reads values back for the
 * tests' assertions. Recrear has to run before a test touches the database, and Consultar and
 * Valor then open a fresh connection for each query. Query parameters are passed as alternating
 * name/value arguments.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using MySqlConnector;

namespace JalroZo.Tests
{
    /// <summary>The test database: recreated from db/jalrozo.sql before each test, and read back.</summary>
    public static class BaseDatos
    {
        /// <summary>
        /// The connection string comes from the "JalroZo" entry in the test project's configuration
        /// file.
        /// </summary>
        static string Cadena => ConfigurationManager.ConnectionStrings["JalroZo"].ConnectionString;

        public static void Recrear()
        {
            MySqlConnectionStringBuilder datos = new MySqlConnectionStringBuilder(Cadena);
            string nombre = datos.Database;
            // The connection opens with no database selected, so it works even when the named
            // database does not exist yet.
            datos.Database = "";
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jalrozo.sql"));
            using (MySqlConnection cn = new MySqlConnection(datos.ConnectionString))
            {
                cn.Open();
                // Dropping and recreating the database gives every run an empty schema. The
                // trailing "use" makes the script below run inside the new database on this same
                // connection.
                new MySqlCommand($"drop database if exists {nombre}; create database {nombre} character set utf8mb4; use {nombre};", cn).ExecuteNonQuery();
                new MySqlCommand(script, cn).ExecuteNonQuery();
            }
        }

        public static DataTable Consultar(string sql, params object[] parametros)
        {
            using (MySqlConnection cn = new MySqlConnection(Cadena))
            {
                cn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, cn);
                // The parameters must come in pairs: Consultar(sql, "@id", 5) adds @id with the
                // value 5. The list needs an even length.
                for (int i = 0; i < parametros.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parametros[i], parametros[i + 1]);
                DataTable tabla = new DataTable();
                tabla.Load(cmd.ExecuteReader());
                return tabla;
            }
        }

        public static object Valor(string sql, params object[] parametros)
        {
            DataTable tabla = Consultar(sql, parametros);
            // No rows gives null. A SQL NULL in the first cell comes back as DBNull.Value instead.
            return tabla.Rows.Count == 0 ? null : tabla.Rows[0][0];
        }
    }
}
