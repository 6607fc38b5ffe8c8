/*
 * Gives the BL classes three ways to run SQL: Tabla loads the rows into a DataTable, Escalar
 * returns the first column of the first row, and Ejecutar returns the affected row count. Each
 * call builds its own connection, opens it, runs one command text and disposes it, so no
 * transaction spans two calls.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace BL
{
    /// <summary>
    /// Opens the connection named "JalroZo" and runs one command with its values as parameters,
    /// given in pairs: "@nombre", valor, "@otro", valor...
    /// </summary>
    internal static class Conexion
    {
        private static MySqlCommand Comando(MySqlConnection cn, string sql, object[] parametros)
        {
            MySqlCommand cmd = new MySqlCommand(sql, cn);
            // Steps by two: even slots hold names, odd slots values. An odd-length array makes
            // parametros[i + 1] throw, and a non-string name fails the cast.
            for (int i = 0; i < parametros.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parametros[i], parametros[i + 1]);
            return cmd;
        }

        private static MySqlConnection Abrir()
        {
            // A missing "JalroZo" entry makes the indexer return null and this line throw
            // NullReferenceException.
            MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["JalroZo"].ConnectionString);
            cn.Open();
            return cn;
        }

        internal static DataTable Tabla(string sql, params object[] parametros)
        {
            using (MySqlConnection cn = Abrir())
            {
                DataTable tabla = new DataTable();
                // The reader is disposed before the connection; the filled table outlives both.
                using (MySqlDataReader lector = Comando(cn, sql, parametros).ExecuteReader())
                    tabla.Load(lector);
                return tabla;
            }
        }

        internal static object Escalar(string sql, params object[] parametros)
        {
            using (MySqlConnection cn = Abrir())
                return Comando(cn, sql, parametros).ExecuteScalar();
        }

        internal static int Ejecutar(string sql, params object[] parametros)
        {
            using (MySqlConnection cn = Abrir())
                return Comando(cn, sql, parametros).ExecuteNonQuery();
        }
    }
}
