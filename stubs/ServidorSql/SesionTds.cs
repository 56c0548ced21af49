// ServidorSql (sustituto de SQL Server, ver Program.cs): una conexión TDS de un cliente.
// Lee los mensajes del cliente, los ejecuta en su propia conexión SQLite y responde con los
// tokens TDS 7.4 que el cliente System.Data.SqlClient de Mono sabe leer.

using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using Microsoft.Data.Sqlite;

namespace ServidorSql
{
    /// <summary>
    /// Acts as SQL Server for one client TCP connection. It reads TDS messages, runs batches and
    /// RPC calls on its own SQLite connection, and answers with the TDS 7.4 tokens. Login, RPC and
    /// transactions cover far less than the real server does.
    /// </summary>
    sealed class SesionTds
    {
        #region Constantes del protocolo
        // Tipos de mensaje (encabezado del paquete)
        const byte LOTE_SQL = 0x01, RPC = 0x03, RESPUESTA = 0x04, ATENCION = 0x06,
                   TRANSACCION = 0x0E, LOGIN7 = 0x10, PRELOGIN = 0x12;
        // Tokens de respuesta
        const byte COLMETADATA = 0x81, ERROR = 0xAA, LOGINACK = 0xAD, ROW = 0xD1, ENVCHANGE = 0xE3,
                   RETURNSTATUS = 0x79, DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        // Estado de los tokens DONE
        const int DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        // Comando de los tokens DONE (el cliente solo distingue SELECT del resto)
        const int CMD_SELECT = 0xC1, CMD_UPDATE = 0xC5;
        // Intercalación SQL_Latin1_General_CP1_CI_AS (LCID 0x0409, sin distinguir mayúsculas, página 1252)
        static readonly byte[] INTERCALACION = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        const string NOMBRE_SERVIDOR = "ServidorSql";
        #endregion

        static long ultimo_id_transaccion;
        static int ultimo_spid = 50;

        readonly TcpClient cliente;
        readonly int spid = Interlocked.Increment(ref ultimo_spid);
        NetworkStream red;
        SqliteConnection bd;
        int tamano_paquete = 4096;
        long id_transaccion;   // 0 = sin transacción abierta

        public SesionTds(TcpClient cliente)
        {
            this.cliente = cliente;
        }

        #region Ciclo de la conexión
        public void atender()
        {
            try
            {
                cliente.NoDelay = true;
                red = cliente.GetStream();
                bd = new SqliteConnection(Programa.CadenaSqlite);
                bd.Open();

                while (leer_mensaje(out byte tipo, out byte estado, out byte[] datos))
                {
                    // Conexión reutilizada del pool (sp_reset_connection): se descarta una transacción olvidada
                    if ((estado & 0x08) != 0 && (estado & 0x10) == 0 && id_transaccion != 0)
                    {
                        // Only the forgotten transaction is rolled back when the client resets a
                        // pooled connection. SQL Server's connection reset also clears other
                        // session state, which this stub keeps.
                        ejecutar_control("ROLLBACK");
                        id_transaccion = 0;
                    }

                    var s = new Salida();
                    int tamano_acordado = tamano_paquete;
                    switch (tipo)
                    {
                        case PRELOGIN: responder_prelogin(s); break;
                        case LOGIN7: tamano_acordado = responder_login(s, datos); break;
                        case LOTE_SQL: atender_lote(s, datos); break;
                        case RPC: atender_rpc(s, datos); break;
                        case TRANSACCION: atender_transaccion(s, datos); break;
                        // The DONE with DONE_ATTN is sent without cancelling anything, because
                        // each request has finished before the next message is read. SQL Server
                        // instead interrupts the batch still running.
                        case ATENCION: done(s, DONE, DONE_ATTN, 0, 0); break;
                        default:
                            error(s, 50000, "Tipo de mensaje TDS no soportado: 0x" + tipo.ToString("X2"));
                            done(s, DONE, DONE_ERROR, 0, 0);
                            break;
                    }
                    enviar(s);
                    tamano_paquete = tamano_acordado;
                }
            }
            catch (IOException) { }
            catch (Exception ex)
            {
                Console.Error.WriteLine("ServidorSql: conexión terminada por error: " + ex);
            }
            finally
            {
                bd?.Dispose();   // cerrar la conexión SQLite deshace una transacción abierta
                cliente.Dispose();
            }
        }

        // Junta los paquetes de un mensaje hasta el de fin de mensaje (estado 0x01)
        bool leer_mensaje(out byte tipo, out byte estado, out byte[] datos)
        {
            tipo = 0; estado = 0; datos = null;
            var mensaje = new MemoryStream();
            bool primero = true;
            while (true)
            {
                byte[] encabezado = leer_exacto(8);
                if (encabezado == null) return false;
                int largo = (encabezado[2] << 8) | encabezado[3];
                byte[] cuerpo = leer_exacto(largo - 8);
                if (cuerpo == null) return false;
                if (primero)
                {
                    tipo = encabezado[0];
                    estado = encabezado[1];
                    primero = false;
                }
                mensaje.Write(cuerpo);
                if ((encabezado[1] & 0x01) != 0) break;
            }
            datos = mensaje.ToArray();
            return true;
        }

        byte[] leer_exacto(int cantidad)
        {
            var buffer = new byte[Math.Max(cantidad, 0)];
            int leidos = 0;
            while (leidos < buffer.Length)
            {
                int n = red.Read(buffer, leidos, buffer.Length - leidos);
                if (n == 0) return null;
                leidos += n;
            }
            return buffer;
        }

        // Envía la respuesta partida en paquetes del tamaño acordado
        void enviar(Salida s)
        {
            byte[] datos = s.ms.ToArray();
            int maximo = tamano_paquete - 8;
            int posicion = 0;
            byte numero = 1;
            do
            {
                int n = Math.Min(maximo, datos.Length - posicion);
                bool ultimo = posicion + n >= datos.Length;
                var paquete = new byte[n + 8];
                paquete[0] = RESPUESTA;
                paquete[1] = (byte)(ultimo ? 0x01 : 0x00);
                BinaryPrimitives.WriteUInt16BigEndian(paquete.AsSpan(2), (ushort)(n + 8));
                BinaryPrimitives.WriteUInt16BigEndian(paquete.AsSpan(4), (ushort)spid);
                paquete[6] = numero++;
                Array.Copy(datos, posicion, paquete, 8, n);
                red.Write(paquete, 0, paquete.Length);
                posicion += n;
            } while (posicion < datos.Length);
            red.Flush();
        }
        #endregion

        #region PRELOGIN y LOGIN7
        void responder_prelogin(Salida s)
        {
            // Opciones: VERSION (6 bytes), ENCRYPTION, INSTOPT, MARS; luego los datos de cada una
            byte[] datos = { 0x0C, 0x00, 0x07, 0xD0, 0x00, 0x00,   // versión 12.0.2000
                             0x02,                                 // ENCRYPT_NOT_SUP
                             0x00,                                 // instancia correcta
                             0x00 };                               // sin MARS
            // Encryption is always reported as not supported, so the client does not negotiate
            // TLS, and the version is fixed. SQL Server can offer encryption and reports its real
            // version.
            int inicio = 4 * 5 + 1;
            (byte opcion, int desplazamiento, int largo)[] opciones =
            {
                (0x00, 0, 6), (0x01, 6, 1), (0x02, 7, 1), (0x04, 8, 1)
            };
            foreach (var o in opciones)
            {
                s.B(o.opcion);
                s.U16BE(inicio + o.desplazamiento);
                s.U16BE(o.largo);
            }
            s.B(0xFF);
            s.Bytes(datos);
        }

        // Acepta cualquier usuario y contraseña. Devuelve el tamaño de paquete pedido por el cliente.
        int responder_login(Salida s, byte[] datos)
        {
            // User name and password are never read or checked, so every login succeeds. SQL
            // Server rejects a bad login. Only the packet size and the database name are taken
            // from the LOGIN7 data.
            int paquete = BitConverter.ToInt32(datos, 8);
            if (paquete < 512 || paquete > 32767) paquete = 4096;
            int ib = BitConverter.ToUInt16(datos, 68), cch = BitConverter.ToUInt16(datos, 70);
            string base_datos = cch > 0 ? Encoding.Unicode.GetString(datos, ib, cch * 2) : "TORVEVAN";

            // The requested database name is only echoed back. Every query runs on the single
            // SQLite database opened from Programa.CadenaSqlite, whatever name the client asked
            // for.
            envchange_texto(s, 1, base_datos, "master");
            s.B(ENVCHANGE); s.U16(1 + 1 + 5 + 1); s.B(7); s.B(5); s.Bytes(INTERCALACION); s.B(0);
            envchange_texto(s, 2, "us_english", "");

            string programa = NOMBRE_SERVIDOR;
            s.B(LOGINACK);
            s.U16(1 + 4 + 1 + programa.Length * 2 + 4);
            s.B(1);                                  // interfaz SQL_TSQL
            s.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4
            s.BVarChar(programa);
            s.Bytes(new byte[] { 12, 0, 0x07, 0xD0 });         // versión 12.0.2000

            envchange_texto(s, 4, paquete.ToString(CultureInfo.InvariantCulture), "4096");
            done(s, DONE, 0, 0, 0);
            return paquete;
        }
        #endregion

        #region Lote SQL, RPC y transacciones
        void atender_lote(Salida s, byte[] datos)
        {
            var r = new Lector(datos);
            r.saltar_encabezados();
            string sql = Encoding.Unicode.GetString(datos, r.pos, datos.Length - r.pos);
            try
            {
                ejecutar_sql(s, sql, new List<(string, object)>(), DONE);
            }
            catch (Exception ex) when (ex is not IOException)
            {
                error(s, 50000, ex.Message);
                done(s, DONE, DONE_MORE | DONE_ERROR, 0, 0);
            }
            s.quitar_more_ultimo_done();
        }

        void atender_rpc(Salida s, byte[] datos)
        {
            var r = new Lector(datos);
            r.saltar_encabezados();
            string nombre;
            int largo = r.U16();
            if (largo == 0xFFFF)
            {
                int id = r.U16();
                // Only procedure id 10 is mapped, to sp_executesql. Any other id gets a made-up
                // name and then fails as an unknown procedure.
                nombre = id == 10 ? "sp_executesql" : "procedimiento #" + id;
            }
            else
            {
                nombre = r.Unicode(largo);
            }
            r.U16();   // opciones

            try
            {
                var parametros = new List<(string nombre, object valor)>();
                while (!r.fin && r.ver() != 0x80 && r.ver() != 0xFF)
                {
                    string nombre_parametro = r.Unicode(r.B());
                    r.B();   // estado (salida / valor por defecto)
                    parametros.Add((nombre_parametro, leer_valor(r)));
                }

                // El nombre puede venir como dbo.X o [dbo].[X]
                string procedimiento = nombre.Replace("[", "").Replace("]", "");
                procedimiento = procedimiento.Substring(procedimiento.LastIndexOf('.') + 1);

                int estado_retorno;
                if (procedimiento.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    // 1.º la sentencia, 2.º la declaración de parámetros, luego los valores por nombre
                    string sql = Convert.ToString(parametros[0].valor, CultureInfo.InvariantCulture);
                    ejecutar_sql(s, sql, parametros.Skip(2).ToList(), DONEINPROC);
                    estado_retorno = 0;
                }
                else if (procedimiento.Equals("Asp_Configuracion_MenuMcs", StringComparison.OrdinalIgnoreCase))
                {
                    estado_retorno = asp_configuracion_menumcs(parametros);
                }
                else
                {
                    // Error 2812 is SQL Server's own number for a missing procedure. Here, though,
                    // the only procedures that exist are sp_executesql and
                    // Asp_Configuracion_MenuMcs.
                    throw new ExcepcionSql(2812, "Could not find stored procedure '" + nombre + "'.");
                }

                s.B(RETURNSTATUS); s.I32(estado_retorno);
                done(s, DONEPROC, 0, 0, 0);
            }
            catch (Exception ex) when (ex is not IOException)
            {
                error(s, (ex as ExcepcionSql)?.numero ?? 50000, ex.Message, procedimiento: nombre);
                done(s, DONEPROC, DONE_ERROR, 0, 0);
            }
        }

        // Begin / Commit / Rollback del cliente como transacciones SQLite de esta conexión
        void atender_transaccion(Salida s, byte[] datos)
        {
            var r = new Lector(datos);
            r.saltar_encabezados();
            int solicitud = r.U16();
            try
            {
                switch (solicitud)
                {
                    case 5:   // TM_BEGIN_XACT
                        // IMMEDIATE: las transacciones de distintas conexiones se esperan una a otra desde el
                        // inicio (con la caché compartida, leer y luego escribir en dos a la vez se bloquearía)
                        if (id_transaccion == 0)
                        {
                            // A begin while a transaction is open starts nothing new and reports
                            // the same descriptor. One commit or rollback then ends it all, with
                            // no nesting count.
                            ejecutar_control("BEGIN IMMEDIATE");
                            id_transaccion = Interlocked.Increment(ref ultimo_id_transaccion);
                        }
                        envchange_transaccion(s, 8, id_transaccion, 0);
                        break;
                    case 7:   // TM_COMMIT_XACT
                    case 8:   // TM_ROLLBACK_XACT
                        long anterior = id_transaccion;
                        if (anterior != 0) ejecutar_control(solicitud == 7 ? "COMMIT" : "ROLLBACK");
                        id_transaccion = 0;
                        envchange_transaccion(s, (byte)(solicitud == 7 ? 9 : 10), 0, anterior);
                        break;
                }
                done(s, DONE, 0, 0, 0);
            }
            catch (Exception ex) when (ex is not IOException)
            {
                error(s, 50000, ex.Message);
                done(s, DONE, DONE_ERROR, 0, 0);
            }
        }

        void ejecutar_control(string sentencia)
        {
            using var cmd = bd.CreateCommand();
            cmd.CommandText = sentencia;
            cmd.ExecuteNonQuery();
        }
        #endregion

        #region Ejecución en SQLite
        // Ejecuta el SQL y escribe cada conjunto de resultados y la cuenta de filas afectadas
        void ejecutar_sql(Salida s, string sql, List<(string nombre, object valor)> parametros, byte token_done)
        {
            using var cmd = bd.CreateCommand();
            cmd.CommandText = Programa.traducir(sql);
            foreach (var p in parametros)
                if (!string.IsNullOrEmpty(p.nombre))
                    cmd.Parameters.AddWithValue(p.nombre, p.valor ?? DBNull.Value);

            using var lector = cmd.ExecuteReader();
            bool hubo_resultados = false;
            do
            {
                if (lector.FieldCount > 0)
                {
                    escribir_resultado(s, lector, token_done);
                    hubo_resultados = true;
                }
            } while (lector.NextResult());

            if (lector.RecordsAffected >= 0)
                done(s, token_done, DONE_MORE | DONE_COUNT, CMD_UPDATE, lector.RecordsAffected);
            else if (!hubo_resultados)
                done(s, token_done, DONE_MORE, 0, 0);
        }

        // Equivalente del procedimiento de TorveVan.sql: 1 si la opción ya existe bajo ese menú; si no la inserta y 0
        int asp_configuracion_menumcs(List<(string nombre, object valor)> parametros)
        {
            object valor(string nombre)
            {
                foreach (var p in parametros)
                    if (string.Equals(p.nombre, nombre, StringComparison.OrdinalIgnoreCase)) return p.valor ?? DBNull.Value;
                throw new ExcepcionSql(201, "Procedure or function 'Asp_Configuracion_MenuMcs' expects parameter '" + nombre + "', which was not supplied.");
            }

            using var existe = bd.CreateCommand();
            existe.CommandText = "SELECT COUNT(*) FROM MENUOPCIONES WHERE codigo_opcion = @codigo_opcion AND codigo_menu_principal = @menu_principal";
            existe.Parameters.AddWithValue("@codigo_opcion", valor("@codigo_opcion"));
            existe.Parameters.AddWithValue("@menu_principal", valor("@menu_principal"));
            if (Convert.ToInt64(existe.ExecuteScalar()) > 0) return 1;

            using var insertar = bd.CreateCommand();
            insertar.CommandText = "INSERT INTO MENUOPCIONES (codigo_opcion, codigo_menu_principal, Id_Sistema, descripcion, grafico) " +
                                   "VALUES (@codigo_opcion, @menu_principal, @Id_Sistema, @descripcion, NULL)";
            insertar.Parameters.AddWithValue("@codigo_opcion", valor("@codigo_opcion"));
            insertar.Parameters.AddWithValue("@menu_principal", valor("@menu_principal"));
            insertar.Parameters.AddWithValue("@Id_Sistema", valor("@Id_Sistema"));
            insertar.Parameters.AddWithValue("@descripcion", valor("@descripcion"));
            insertar.ExecuteNonQuery();
            return 0;
        }

        enum Clase { Entero, Real, Texto, Binario }

        // COLMETADATA, ROW por fila y DONE con la cuenta. Tipos TDS: INTN (int o bigint), FLTN (float),
        // NVARCHAR(4000) o NVARCHAR(MAX), VARBINARY(8000) o VARBINARY(MAX).
        void escribir_resultado(Salida s, SqliteDataReader lector, byte token_done)
        {
            int n = lector.FieldCount;
            var declarados = new string[n];
            for (int i = 0; i < n; i++)
            {
                try { declarados[i] = lector.GetDataTypeName(i) ?? ""; }
                catch (Exception) { declarados[i] = ""; }
            }

            var filas = new List<object[]>();
            while (lector.Read())
            {
                var fila = new object[n];
                lector.GetValues(fila);
                filas.Add(fila);
            }

            var clases = new Clase[n];
            var anchos = new int[n];   // Entero: 4 u 8 bytes; Texto/Binario: 1 = MAX
            for (int i = 0; i < n; i++)
            {
                clases[i] = clase_columna(declarados[i], filas.Select(f => f[i]));
                foreach (object[] f in filas) f[i] = convertir(f[i], clases[i]);
                var valores = filas.Select(f => f[i]).Where(v => v != null);
                switch (clases[i])
                {
                    case Clase.Entero: anchos[i] = valores.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 4 : 8; break;
                    case Clase.Texto: anchos[i] = valores.Any(v => ((string)v).Length > 4000) ? 1 : 0; break;
                    case Clase.Binario: anchos[i] = valores.Any(v => ((byte[])v).Length > 8000) ? 1 : 0; break;
                }
            }

            s.B(COLMETADATA);
            s.U16(n);
            for (int i = 0; i < n; i++)
            {
                s.I32(0);        // tipo de usuario
                // Every column is declared nullable. Types come only from SQLite's declared type
                // or the values, so a DATETIME column comes back as NVARCHAR and a DECIMAL column
                // as float. SQL Server sends each column's real nullability and type.
                s.U16(0x0001);   // admite nulos
                switch (clases[i])
                {
                    case Clase.Entero: s.B(0x26); s.B((byte)anchos[i]); break;
                    case Clase.Real: s.B(0x6D); s.B(8); break;
                    case Clase.Texto: s.B(0xE7); s.U16(anchos[i] == 1 ? 0xFFFF : 8000); s.Bytes(INTERCALACION); break;
                    case Clase.Binario: s.B(0xA5); s.U16(anchos[i] == 1 ? 0xFFFF : 8000); break;
                }
                string nombre = lector.GetName(i) ?? "";
                s.BVarChar(nombre.Length > 128 ? nombre.Substring(0, 128) : nombre);
            }

            foreach (object[] fila in filas)
            {
                s.B(ROW);
                for (int i = 0; i < n; i++)
                {
                    object v = fila[i];
                    switch (clases[i])
                    {
                        case Clase.Entero:
                            if (v == null) s.B(0);
                            else if (anchos[i] == 4) { s.B(4); s.I32((int)(long)v); }
                            else { s.B(8); s.I64((long)v); }
                            break;
                        case Clase.Real:
                            if (v == null) s.B(0);
                            else { s.B(8); s.I64(BitConverter.DoubleToInt64Bits((double)v)); }
                            break;
                        case Clase.Texto:
                            escribir_variable(s, v == null ? null : Encoding.Unicode.GetBytes((string)v), anchos[i] == 1);
                            break;
                        case Clase.Binario:
                            escribir_variable(s, (byte[])v, anchos[i] == 1);
                            break;
                    }
                }
            }
            done(s, token_done, DONE_MORE | DONE_COUNT, CMD_SELECT, filas.Count);
        }

        // Por el tipo declarado de la columna; si no lo hay (expresiones) o no cuadra, por los valores
        static Clase clase_columna(string declarado, IEnumerable<object> valores)
        {
            var presentes = valores.Where(v => v != null && v != DBNull.Value).ToList();
            Clase por_valores =
                presentes.Count == 0 ? Clase.Texto :
                presentes.All(v => v is long) ? Clase.Entero :
                presentes.All(v => v is long || v is double) ? Clase.Real :
                presentes.All(v => v is byte[]) ? Clase.Binario : Clase.Texto;

            string d = declarado.ToUpperInvariant();
            if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) return Clase.Texto;
            if (d.Contains("BINARY") || d.Contains("BLOB") || d.Contains("IMAGE")) return Clase.Binario;
            if ((d.Contains("INT") || d.Contains("BIT")) && (presentes.Count == 0 || por_valores == Clase.Entero)) return Clase.Entero;
            if ((d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB") || d.Contains("DEC") || d.Contains("NUMERIC") || d.Contains("MONEY"))
                && (presentes.Count == 0 || por_valores == Clase.Entero || por_valores == Clase.Real)) return Clase.Real;
            return por_valores;
        }

        static object convertir(object v, Clase clase)
        {
            if (v == null || v == DBNull.Value) return null;
            switch (clase)
            {
                case Clase.Entero: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                case Clase.Real: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case Clase.Binario: return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                default: return v is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        // Valor de longitud variable: USHORT + bytes (0xFFFF = nulo), o PLP en las columnas MAX
        static void escribir_variable(Salida s, byte[] valor, bool plp)
        {
            if (!plp)
            {
                if (valor == null) s.U16(0xFFFF);
                else { s.U16(valor.Length); s.Bytes(valor); }
                return;
            }
            if (valor == null) { s.I64(-1); return; }
            s.I64(valor.Length);
            if (valor.Length > 0) { s.I32(valor.Length); s.Bytes(valor); }
            s.I32(0);
        }
        #endregion

        #region Lectura de los valores de los parámetros RPC
        // TYPE_INFO y valor de un parámetro, convertido a un valor que SQLite puede enlazar
        static object leer_valor(Lector r)
        {
            byte tipo = r.B();
            switch (tipo)
            {
                case 0x26:   // INTN
                    {
                        r.B(); int largo = r.B();
                        switch (largo)
                        {
                            case 0: return null;
                            case 1: return (long)r.B();
                            case 2: return (long)(short)r.U16();
                            case 4: return (long)r.I32();
                            default: return r.I64();
                        }
                    }
                case 0x68:   // BITN
                    {
                        r.B(); int largo = r.B();
                        return largo == 0 ? null : (object)(long)(r.B() != 0 ? 1 : 0);
                    }
                case 0x6D:   // FLTN
                    {
                        r.B(); int largo = r.B();
                        if (largo == 0) return null;
                        return largo == 4 ? BitConverter.Int32BitsToSingle(r.I32()) : BitConverter.Int64BitsToDouble(r.I64());
                    }
                case 0x6E:   // MONEYN
                    {
                        r.B(); int largo = r.B();
                        if (largo == 0) return null;
                        // Money, decimal and numeric parameters become a double, which can lose
                        // digits that SQL Server's exact types keep.
                        if (largo == 4) return r.I32() / 10000.0;
                        int alto = r.I32();
                        uint bajo = (uint)r.I32();
                        return (((long)alto << 32) | bajo) / 10000.0;
                    }
                case 0x6A:   // DECIMALN
                case 0x6C:   // NUMERICN
                    {
                        r.B(); r.B(); int escala = r.B(); int largo = r.B();
                        if (largo == 0) return null;
                        int signo = r.B();
                        var magnitud = new BigInteger(r.Bytes(largo - 1), isUnsigned: true, isBigEndian: false);
                        double d = (double)magnitud / Math.Pow(10, escala);
                        return signo == 1 ? d : -d;
                    }
                case 0x6F:   // DATETIMN
                    {
                        r.B(); int largo = r.B();
                        if (largo == 0) return null;
                        DateTime fecha;
                        if (largo == 4)
                            fecha = new DateTime(1900, 1, 1).AddDays(r.U16()).AddMinutes(r.U16());
                        else
                            fecha = new DateTime(1900, 1, 1).AddDays(r.I32()).AddMilliseconds((uint)r.I32() * 10.0 / 3.0);
                        // Datetime parameters are bound as text in this fixed format, not as a
                        // date value.
                        return fecha.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    }
                case 0x24:   // UNIQUEIDENTIFIER
                    {
                        r.B(); int largo = r.B();
                        return largo == 0 ? null : new Guid(r.Bytes(16)).ToString().ToUpperInvariant();
                    }
                case 0xA7:   // BIGVARCHAR
                case 0xAF:   // BIGCHAR
                case 0xE7:   // NVARCHAR
                case 0xEF:   // NCHAR
                    {
                        int maximo = r.U16(); r.Bytes(5);   // intercalación
                        byte[] b = maximo == 0xFFFF ? leer_plp(r) : leer_corto(r);
                        return b == null ? null : a_texto(b, tipo == 0xE7 || tipo == 0xEF);
                    }
                case 0xA5:   // BIGVARBINARY
                case 0xAD:   // BIGBINARY
                    {
                        int maximo = r.U16();
                        return maximo == 0xFFFF ? leer_plp(r) : leer_corto(r);
                    }
                case 0x23:   // TEXT
                case 0x63:   // NTEXT
                case 0x22:   // IMAGE
                    {
                        r.I32();
                        if (tipo != 0x22) r.Bytes(5);
                        int largo = r.I32();
                        if (largo == -1) return null;
                        byte[] b = r.Bytes(largo);
                        return tipo == 0x22 ? b : a_texto(b, tipo == 0x63);
                    }
                default:
                    throw new ExcepcionSql(50000, "Tipo de parámetro TDS no soportado: 0x" + tipo.ToString("X2"));
            }
        }

        static byte[] leer_corto(Lector r)
        {
            int largo = r.U16();
            return largo == 0xFFFF ? null : r.Bytes(largo);
        }

        static byte[] leer_plp(Lector r)
        {
            long total = r.I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int trozo = r.I32();
                if (trozo == 0) break;
                ms.Write(r.Bytes(trozo));
            }
            return ms.ToArray();
        }

        static string a_texto(byte[] b, bool unicode)
        {
            return unicode ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
        }
        #endregion

        #region Tokens
        static void done(Salida s, byte token, int estado, int comando, long filas)
        {
            if (token == DONE || token == DONEINPROC) s.ultimo_done = (int)s.ms.Length + 1;
            s.B(token);
            s.U16(estado);
            s.U16(comando);
            s.I64(filas);
        }

        static void error(Salida s, int numero, string mensaje, string procedimiento = "")
        {
            if (mensaje.Length > 4000) mensaje = mensaje.Substring(0, 4000);
            if (procedimiento.Length > 128) procedimiento = procedimiento.Substring(0, 128);
            s.B(ERROR);
            s.U16(4 + 1 + 1 + 2 + mensaje.Length * 2 + 1 + NOMBRE_SERVIDOR.Length * 2 + 1 + procedimiento.Length * 2 + 4);
            s.I32(numero);
            s.B(1);    // estado
            // State, severity and line are always 1, 16 and 1, whatever failed, unlike the real
            // values SQL Server reports.
            s.B(16);   // gravedad: error del usuario, la conexión sigue
            s.U16(mensaje.Length);
            s.Bytes(Encoding.Unicode.GetBytes(mensaje));
            s.BVarChar(NOMBRE_SERVIDOR);
            s.BVarChar(procedimiento);
            s.I32(1);  // línea
        }

        static void envchange_texto(Salida s, byte tipo, string nuevo, string anterior)
        {
            s.B(ENVCHANGE);
            s.U16(1 + 1 + nuevo.Length * 2 + 1 + anterior.Length * 2);
            s.B(tipo);
            s.BVarChar(nuevo);
            s.BVarChar(anterior);
        }

        // 8 = inicio, 9 = confirmación, 10 = reversión; el descriptor de la transacción va en 8 bytes
        static void envchange_transaccion(Salida s, byte tipo, long nuevo, long anterior)
        {
            s.B(ENVCHANGE);
            s.U16(1 + 1 + (nuevo != 0 ? 8 : 0) + 1 + (anterior != 0 ? 8 : 0));
            s.B(tipo);
            if (nuevo != 0) { s.B(8); s.I64(nuevo); } else s.B(0);
            if (anterior != 0) { s.B(8); s.I64(anterior); } else s.B(0);
        }
        #endregion

        #region Auxiliares
        // Error con número de SQL Server para el token ERROR
        sealed class ExcepcionSql : Exception
        {
            public readonly int numero;
            public ExcepcionSql(int numero, string mensaje) : base(mensaje) { this.numero = numero; }
        }

        // Bytes de la respuesta (enteros en little-endian, como los tokens TDS)
        sealed class Salida
        {
            public readonly MemoryStream ms = new MemoryStream();
            public int ultimo_done = -1;   // posición del estado del último DONE / DONEINPROC

            public void B(int b) => ms.WriteByte((byte)b);
            public void U16(int v) { B(v); B(v >> 8); }
            public void U16BE(int v) { B(v >> 8); B(v); }
            public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); ms.Write(b); }
            public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); ms.Write(b); }
            public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
            public void BVarChar(string t) { B(t.Length); Bytes(Encoding.Unicode.GetBytes(t)); }

            // El último DONE de un lote cierra la respuesta: sin DONE_MORE
            public void quitar_more_ultimo_done()
            {
                if (ultimo_done >= 0) ms.GetBuffer()[ultimo_done] &= unchecked((byte)~DONE_MORE);
            }
        }

        // Lectura de un mensaje del cliente (little-endian)
        sealed class Lector
        {
            readonly byte[] d;
            public int pos;
            public Lector(byte[] datos) { d = datos; }
            public bool fin => pos >= d.Length;
            public byte ver() => d[pos];
            public byte B() => d[pos++];
            public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(pos)); pos += 2; return v; }
            public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(pos)); pos += 4; return v; }
            public long I64() { long v = BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(pos)); pos += 8; return v; }
            public byte[] Bytes(int n) { byte[] b = d.AsSpan(pos, n).ToArray(); pos += n; return b; }
            public string Unicode(int caracteres) => Encoding.Unicode.GetString(Bytes(caracteres * 2));
            // ALL_HEADERS: su largo total (DWORD) se cuenta a sí mismo
            public void saltar_encabezados() { pos += BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(pos)); }
        }
        #endregion
    }
}
