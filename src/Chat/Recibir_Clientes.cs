using System;
using System.Collections.Generic;

namespace TorveVan
{
    public delegate void evento_nombres(object sender, List<string> nombres);
    public delegate void mensaje_recibido(string sender, string mensaje);

    public class Recibir_Clientes
    {
        public event evento_nombres nuevos_nombres;
        public event mensaje_recibido recibe_mensaje;
        public void conectar(Recibir_Clientes cliente, string usuario) { throw new NotImplementedException(); }
        public void enviar_mensaje(string mensaje, string de, string para) { throw new NotImplementedException(); }
        public void desconectar(string usuario) { throw new NotImplementedException(); }
    }
}
