using System;

namespace TorveVan.Clases
{
    public class Sonidos_Chat
    {
        public enum tipos_de_sonidos { nuevo_usuario, mensaje_saliente, mensaje_entrante, desconectar_chat }
        public static void reproducir_audio(tipos_de_sonidos sonido) { throw new NotImplementedException(); }
    }
}
