// ServidorSql: sustituto de SQL Server para correr TorveVan en esta máquina.
// Reemplaza al servidor SQL Server de la base de datos TORVEVAN (App.config, "Data Source=127.0.0.1,14330").
// Habla la parte del protocolo TDS 7.4 que usa el cliente System.Data.SqlClient de Mono
// (PRELOGIN sin cifrado, LOGIN7 con cualquier usuario, lotes SQL, RPC sp_executesql y
// Asp_Configuracion_MenuMcs, BeginTransaction/Commit/Rollback) y ejecuta las sentencias en
// una base SQLite (Microsoft.Data.Sqlite) creada a partir del script
// src/Base_de_Datos/TorveVan.sql (sus CREATE TABLE e INSERT; el CREATE PROCEDURE se omite:
// el procedimiento tiene su equivalente en C# en SesionTds.cs).
//
// Uso: dotnet run -- [--puerto 14330] [--esquema ../../src/Base_de_Datos/TorveVan.sql] [--archivo TorveVan.db]
// Escucha solo en 127.0.0.1. Sin --archivo la base está en memoria y vive mientras viva el
// proceso; con él se guarda en ese archivo, y el script se carga solo cuando el archivo es nuevo.

using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace ServidorSql
{
    public static class Programa
    {
        // Base compartida por todas las conexiones del proceso: en memoria, o el archivo de --archivo
        public static string CadenaSqlite = "Data Source=TORVEVAN;Mode=Memory;Cache=Shared";

        public static int Main(string[] args)
        {
            int puerto = 14330;
            string esquema = Path.Combine("..", "..", "src", "Base_de_Datos", "TorveVan.sql");
            string archivo = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--puerto") puerto = int.Parse(args[i + 1]);
                else if (args[i] == "--esquema") esquema = args[i + 1];
                else if (args[i] == "--archivo") archivo = args[i + 1];
            }

            // Los varchar que envía el cliente vienen en la página de códigos 1252
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            bool nueva = archivo == null || !File.Exists(archivo);
            if (archivo != null) CadenaSqlite = new SqliteConnectionStringBuilder { DataSource = archivo }.ToString();

            // Esta conexión queda abierta toda la vida del proceso: mantiene viva la base en memoria
            var guardian = new SqliteConnection(CadenaSqlite);
            guardian.Open();
            if (nueva) cargar_esquema(guardian, File.ReadAllText(esquema));

            var escucha = new TcpListener(IPAddress.Loopback, puerto);
            escucha.Start();
            Console.WriteLine("ServidorSql escuchando en 127.0.0.1:" + puerto);

            while (true)
            {
                TcpClient cliente = escucha.AcceptTcpClient();
                var hilo = new Thread(() => new SesionTds(cliente).atender()) { IsBackground = true };
                hilo.Start();
            }
        }

        // Ejecuta en SQLite los CREATE TABLE e INSERT del script T-SQL (lotes separados por GO)
        static void cargar_esquema(SqliteConnection conexion, string script)
        {
            foreach (string lote in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                string texto = traducir(lote).Trim();
                if (Regex.IsMatch(texto, @"^CREATE\s+PROC", RegexOptions.IgnoreCase)) continue;

                foreach (string sentencia in dividir_sentencias(texto))
                {
                    string s = sentencia.Trim();
                    if (Regex.IsMatch(s, @"^CREATE\s+TABLE\b", RegexOptions.IgnoreCase))
                    {
                        // Los textos comparan sin distinguir mayúsculas, como la intercalación por defecto de SQL Server
                        s = Regex.Replace(s, @"\b(n?varchar|n?char|n?text)\b(\s*\(\s*\d+\s*\))?", "$0 COLLATE NOCASE", RegexOptions.IgnoreCase);
                    }
                    else if (!Regex.IsMatch(s, @"^INSERT\b", RegexOptions.IgnoreCase))
                    {
                        continue;
                    }

                    using var cmd = conexion.CreateCommand();
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // Adapta T-SQL sencillo a SQLite: quita comentarios --, "dbo." y corchetes,
        // N'texto' pasa a 'texto' y 0xHEX a X'HEX'. No toca el contenido de los literales.
        public static string traducir(string sql)
        {
            var sb = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                bool inicio_palabra = i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_' || sql[i - 1] == '@');
                if (c == '\'')
                {
                    int fin = i + 1;
                    while (fin < sql.Length && (sql[fin] != '\'' || (fin + 1 < sql.Length && sql[fin + 1] == '\'')))
                        fin += sql[fin] == '\'' ? 2 : 1;
                    fin = Math.Min(fin + 1, sql.Length);
                    sb.Append(sql, i, fin - i);
                    i = fin;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                }
                else if (c == '[' || c == ']')
                {
                    i++;
                }
                else if ((c == 'N' || c == 'n') && inicio_palabra && i + 1 < sql.Length && sql[i + 1] == '\'')
                {
                    i++;
                }
                else if (c == '0' && inicio_palabra && i + 2 < sql.Length && (sql[i + 1] == 'x' || sql[i + 1] == 'X') && Uri.IsHexDigit(sql[i + 2]))
                {
                    int fin = i + 2;
                    while (fin < sql.Length && Uri.IsHexDigit(sql[fin])) fin++;
                    string hex = sql.Substring(i + 2, fin - i - 2);
                    sb.Append("X'").Append(hex.Length % 2 == 1 ? "0" + hex : hex).Append('\'');
                    i = fin;
                }
                else if (inicio_palabra && string.Compare(sql, i, "dbo.", 0, 4, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    i += 4;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            return sb.ToString();
        }

        // Divide un lote en sentencias por los ';' que no están dentro de literales
        static List<string> dividir_sentencias(string lote)
        {
            var sentencias = new List<string>();
            bool en_literal = false;
            int inicio = 0;
            for (int i = 0; i < lote.Length; i++)
            {
                if (lote[i] == '\'') en_literal = !en_literal;
                else if (lote[i] == ';' && !en_literal)
                {
                    sentencias.Add(lote.Substring(inicio, i - inicio));
                    inicio = i + 1;
                }
            }
            sentencias.Add(lote.Substring(inicio));
            return sentencias.Where(s => s.Trim().Length > 0).ToList();
        }
    }
}
