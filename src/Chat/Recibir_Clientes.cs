using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TorveVan
{
    #region Delegados del chat
    //Lista de todos los usuarios conectados al chat (llega en cada entrada y salida de un usuario).
    public delegate void evento_nombres(object sender, List<string> nombres);

    //Mensaje recibido: quién lo envía y el texto.
    public delegate void mensaje_recibido(string sender, string mensaje);
    #endregion

    /// <summary>
    /// Cliente del chat interno: habla por TCP con el servidor del chat indicado en App.config
    /// (appSettings "ServidorChat" y "PuertoChat").
    /// Protocolo: líneas de texto UTF-8 terminadas en '\n', campos separados por '|'.
    ///   Cliente -> servidor: CONECTAR|usuario, MENSAJE|de|para|texto, DESCONECTAR|usuario
    ///   Servidor -> cliente: USUARIOS|nombre1|nombre2|..., MENSAJE|de|texto
    /// Dentro de un campo: '\' se escribe "\\", '|' se escribe "\p", salto de línea "\n" y retorno "\r".
    /// Los eventos se lanzan en el hilo de la interfaz de quien llamó a conectar.
    /// </summary>
    public class Recibir_Clientes
    {
        public event evento_nombres nuevos_nombres;
        public event mensaje_recibido recibe_mensaje;

        private Recibir_Clientes clase_cliente;
        private TcpClient cliente_tcp;
        private StreamReader lector;
        private StreamWriter escritor;
        private Thread hilo_lectura;
        private Control control_interfaz;
        private volatile bool conectado;
        private readonly object bloqueo_escritura = new object();

        #region Conectar - Enviar - Desconectar
        public void conectar(Recibir_Clientes cliente, string usuario)
        {
            clase_cliente = cliente;

            //Los eventos se publican en el hilo de la interfaz por medio de un control creado en él
            //(en Mono, WindowsFormsSynchronizationContext envía todo al primer hilo de interfaz del proceso).
            control_interfaz = new Control();
            control_interfaz.CreateControl();

            string servidor = ConfigurationManager.AppSettings["ServidorChat"];
            int puerto      = Convert.ToInt32(ConfigurationManager.AppSettings["PuertoChat"]);

            cliente_tcp = new TcpClient();
            cliente_tcp.Connect(servidor, puerto);

            NetworkStream flujo = cliente_tcp.GetStream();
            UTF8Encoding codificacion = new UTF8Encoding(false);
            lector   = new StreamReader(flujo, codificacion);
            escritor = new StreamWriter(flujo, codificacion);
            escritor.NewLine   = "\n";
            escritor.AutoFlush = true;

            conectado = true;

            hilo_lectura = new Thread(recibir_datos);
            hilo_lectura.IsBackground = true;
            hilo_lectura.Name = "Chat - lectura";
            hilo_lectura.Start();

            //Anunciemos el usuario al servidor.
            escribir_linea("CONECTAR", usuario);
        }

        public void enviar_mensaje(string mensaje, string de, string para)
        {
            escribir_linea("MENSAJE", de, para, mensaje);
        }

        public void desconectar(string usuario)
        {
            if (cliente_tcp == null)
                return;

            try
            {
                //Anunciemos la salida al servidor.
                escribir_linea("DESCONECTAR", usuario);
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }

            conectado = false;

            try { cliente_tcp.Client.Shutdown(SocketShutdown.Both); } catch (SocketException) { } catch (ObjectDisposedException) { }
            cliente_tcp.Close();
            cliente_tcp = null;
        }
        #endregion

        #region Lectura (hilo en segundo plano)
        private void recibir_datos()
        {
            try
            {
                string linea;
                while ((linea = lector.ReadLine()) != null)
                {
                    string[] campos = linea.Split('|');
                    for (int i = 0; i < campos.Length; i++)
                        campos[i] = desescapar(campos[i]);

                    if (campos[0] == "USUARIOS")
                    {
                        List<string> nombres = new List<string>();
                        for (int i = 1; i < campos.Length; i++)
                            nombres.Add(campos[i]);

                        publicar(() =>
                        {
                            evento_nombres manejador = clase_cliente.nuevos_nombres;
                            if (manejador != null)
                                manejador(clase_cliente, nombres);
                        });
                    }
                    else if (campos[0] == "MENSAJE" && campos.Length >= 3)
                    {
                        string de      = campos[1];
                        string mensaje = campos[2];

                        publicar(() =>
                        {
                            mensaje_recibido manejador = clase_cliente.recibe_mensaje;
                            if (manejador != null)
                                manejador(de, mensaje);
                        });
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }
        }

        //Ejecuta la acción en el hilo de la interfaz, siempre que sigamos conectados.
        private void publicar(Action accion)
        {
            control_interfaz.BeginInvoke((MethodInvoker)delegate
            {
                if (conectado)
                    accion();
            });
        }
        #endregion

        #region Formato de las líneas
        private void escribir_linea(params string[] campos)
        {
            string[] escapados = new string[campos.Length];
            for (int i = 0; i < campos.Length; i++)
                escapados[i] = escapar(campos[i]);

            lock (bloqueo_escritura)
            {
                escritor.WriteLine(string.Join("|", escapados));
            }
        }

        private static string escapar(string texto)
        {
            if (texto == null)
                return string.Empty;

            return texto.Replace("\\", "\\\\").Replace("|", "\\p").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string desescapar(string texto)
        {
            if (texto.IndexOf('\\') < 0)
                return texto;

            StringBuilder resultado = new StringBuilder(texto.Length);
            for (int i = 0; i < texto.Length; i++)
            {
                char c = texto[i];
                if (c == '\\' && i + 1 < texto.Length)
                {
                    i++;
                    switch (texto[i])
                    {
                        case 'p': resultado.Append('|');  break;
                        case 'n': resultado.Append('\n'); break;
                        case 'r': resultado.Append('\r'); break;
                        default:  resultado.Append(texto[i]); break;
                    }
                }
                else
                {
                    resultado.Append(c);
                }
            }
            return resultado.ToString();
        }
        #endregion
    }
}
