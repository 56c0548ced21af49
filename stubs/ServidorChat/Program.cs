// ServidorChat: sustituto (stand-in) del servidor del chat interno de TorveVan.
// Reemplaza el programa servidor del chat, que no forma parte de este repositorio: el cliente
// src/Chat/Recibir_Clientes.cs se conecta aquí (App.config: ServidorChat=127.0.0.1, PuertoChat=5050).
// Guarda quién está conectado, envía la lista completa de nombres a todos en cada entrada y salida
// (también cuando se cae una conexión) y entrega cada mensaje sólo a su destinatario.
//
// Uso:  dotnet run -- [puerto]        (puerto por defecto 5050; escucha sólo en 127.0.0.1)
//
// Protocolo: líneas de texto UTF-8 terminadas en '\n', campos separados por '|'.
//   Cliente -> servidor: CONECTAR|usuario, MENSAJE|de|para|texto, DESCONECTAR|usuario
//   Servidor -> cliente: USUARIOS|nombre1|nombre2|..., MENSAJE|de|texto
// Dentro de un campo: '\' se escribe "\\", '|' se escribe "\p", salto de línea "\n" y retorno "\r".

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

int puerto = args.Length > 0 ? int.Parse(args[0]) : 5050;

var conexiones = new List<Conexion>();   // sólo las que ya anunciaron su usuario (CONECTAR)
var bloqueo = new object();

var escucha = new TcpListener(IPAddress.Loopback, puerto);
escucha.Start();
Console.WriteLine($"ServidorChat escuchando en 127.0.0.1:{puerto}");

while (true)
{
    TcpClient cliente = escucha.AcceptTcpClient();
    // Un hilo propio por conexión (la lectura es bloqueante; así no se agota el ThreadPool).
    new Thread(() => atender(cliente)) { IsBackground = true }.Start();
}

void atender(TcpClient cliente)
{
    var codificacion = new UTF8Encoding(false);
    var flujo = cliente.GetStream();
    var conexion = new Conexion { Escritor = new StreamWriter(flujo, codificacion) { NewLine = "\n", AutoFlush = true } };
    var lector = new StreamReader(flujo, codificacion);
    try
    {
        string linea;
        while ((linea = lector.ReadLine()) != null)
        {
            string[] campos = linea.Split('|').Select(desescapar).ToArray();
            switch (campos[0])
            {
                case "CONECTAR" when campos.Length >= 2:
                    lock (bloqueo)
                    {
                        conexion.Nombre = campos[1];
                        conexiones.Add(conexion);
                        Console.WriteLine($"Entra: {conexion.Nombre}");
                        enviar_lista();
                    }
                    break;

                case "MENSAJE" when campos.Length >= 4:
                    lock (bloqueo)
                    {
                        foreach (var destino in conexiones.Where(c => c.Nombre == campos[2]))
                            enviar(destino, "MENSAJE", campos[1], campos[3]);
                    }
                    break;

                case "DESCONECTAR":
                    return;   // el finally lo saca de la lista y avisa a los demás
            }
        }
    }
    catch (IOException) { }
    catch (ObjectDisposedException) { }
    finally
    {
        lock (bloqueo)
        {
            if (conexiones.Remove(conexion))
            {
                Console.WriteLine($"Sale: {conexion.Nombre}");
                enviar_lista();
            }
        }
        cliente.Close();
    }
}

// Llamar con el bloqueo tomado.
void enviar_lista()
{
    var campos = new List<string> { "USUARIOS" };
    campos.AddRange(conexiones.Select(c => c.Nombre));
    foreach (var c in conexiones)
        enviar(c, campos.ToArray());
}

// Llamar con el bloqueo tomado. Si la conexión ya está caída, su propio hilo la retira.
void enviar(Conexion destino, params string[] campos)
{
    try { destino.Escritor.WriteLine(string.Join("|", campos.Select(escapar))); }
    catch (IOException) { }
    catch (ObjectDisposedException) { }
}

static string escapar(string texto) =>
    texto.Replace("\\", "\\\\").Replace("|", "\\p").Replace("\n", "\\n").Replace("\r", "\\r");

static string desescapar(string texto)
{
    if (!texto.Contains('\\')) return texto;
    var resultado = new StringBuilder(texto.Length);
    for (int i = 0; i < texto.Length; i++)
    {
        if (texto[i] == '\\' && i + 1 < texto.Length)
        {
            i++;
            resultado.Append(texto[i] switch { 'p' => '|', 'n' => '\n', 'r' => '\r', var otro => otro });
        }
        else
        {
            resultado.Append(texto[i]);
        }
    }
    return resultado.ToString();
}

class Conexion
{
    public string Nombre;
    public StreamWriter Escritor;
}
