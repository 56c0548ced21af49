using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace TorveVan.Tests
{
    /// <summary>
    /// Arranca los sustitutos de stubs/ (SQL Server y servidor del chat) en 127.0.0.1 y prepara
    /// la carpeta de trabajo con "Chat Log" y "Sesiones Chat", como pide el README.
    /// </summary>
    public static class Servicios
    {
        public static readonly string Raiz = BuscarRaiz();
        private static Process sql;
        private static Process chat;

        private static string BuscarRaiz()
        {
            // Walks up one level per pass. TrimEnd('/') makes GetDirectoryName drop the last
            // folder rather than just a trailing slash.
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(carpeta, "stubs"))) carpeta = Path.GetDirectoryName(carpeta.TrimEnd('/'));
            return carpeta;
        }

        /// <summary>Base de datos nueva: solo el esquema y los usuarios de ejemplo.</summary>
        public static void ReiniciarBaseDeDatos()
        {
            // The old stub is stopped first so port 14330 is free for the new one.
            Detener(ref sql);
            // Pooled connections still point at the killed process, so they are dropped before the
            // next query.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            // The quotes keep a schema path that contains spaces as a single argument.
            sql = Arrancar("ServidorSql", 14330, "--puerto 14330 --esquema \"" + Path.Combine(Raiz, "src", "Base_de_Datos", "TorveVan.sql") + "\"");
            PrepararCarpetas();
        }

        public static void AsegurarBaseDeDatos()
        {
            // HasExited also catches a stub that died between tests, which then gets a fresh
            // database.
            if (sql == null || sql.HasExited) ReiniciarBaseDeDatos();
        }

        public static void AsegurarChat()
        {
            if (chat == null || chat.HasExited) chat = Arrancar("ServidorChat", 5050, "5050");
        }

        public static void PrepararCarpetas()
        {
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "Chat Log"));
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "Sesiones Chat"));
        }

        private static Process Arrancar(string nombre, int puerto, string argumentos)
        {
            string dll = Path.Combine(Raiz, "stubs", nombre, "bin", "Debug", "net10.0", nombre + ".dll");
            var proceso = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + argumentos)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.Combine(Raiz, "stubs", nombre)
            });
            // Output is redirected and drained with an empty handler, so the child never blocks on
            // a full pipe.
            proceso.OutputDataReceived += (s, e) => { };
            proceso.BeginOutputReadLine();
            // Kills the stub when the test process exits; an error from a process that already
            // ended is ignored.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { proceso.Kill(); } catch (Exception) { } };
            // Makes up to 200 connection attempts 100 ms apart, roughly 20 seconds, before giving
            // up.
            for (int intento = 0; intento < 200; intento++)
            {
                try { using (new TcpClient("127.0.0.1", puerto)) return proceso; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException(nombre + " no escucha en " + puerto);
        }

        private static void Detener(ref Process proceso)
        {
            Detener(proceso);
            // Nulling the field makes AsegurarBaseDeDatos see the database as stopped.
            proceso = null;
        }

        public static void Detener(Process proceso)
        {
            if (proceso != null && !proceso.HasExited) { proceso.Kill(); proceso.WaitForExit(5000); }
        }
    }
}
