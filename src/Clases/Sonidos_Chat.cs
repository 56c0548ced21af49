using System;
using System.IO;
using System.Media;

namespace TorveVan.Clases
{
    public class Sonidos_Chat
    {
        public enum tipos_de_sonidos { nuevo_usuario, mensaje_saliente, mensaje_entrante, desconectar_chat }

        //Reproduce el sonido de los recursos con el mismo nombre (nuevo_usuario, mensaje_saliente, ...)
        public static void reproducir_audio(tipos_de_sonidos sonido)
        {
            Stream audio = TorveVan.Properties.Resources.ResourceManager.GetStream(sonido.ToString(), TorveVan.Properties.Resources.Culture);
            SoundPlayer reproductor = new SoundPlayer(audio);
            reproductor.Play();
        }
    }
}
