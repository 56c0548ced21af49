using System;

namespace ActualizadorAplicacion
{
    public class Actualizador
    {
        private IActualizador aplicacion;
        public Actualizador(IActualizador aplicacion) { this.aplicacion = aplicacion; }
        public void iniciar_actualizacion() { throw new NotImplementedException(); }
    }
}
