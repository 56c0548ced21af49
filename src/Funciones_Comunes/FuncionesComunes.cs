using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Funciones_Comunes.Clases
{
    public class FuncionesComunes
    {
        public static string Codigo_usuario;
        public static string Nombre_usuario;
        public static Timer Tiempo_inactividad = new Timer();
        public SqlConnection sql_conexion;
        public void abrir_conexion() { throw new NotImplementedException(); }
        public void cerrar_conexion() { throw new NotImplementedException(); }
        public DataSet ejecutar_sql(string comando) { throw new NotImplementedException(); }
        public string comillas_simples(string valor) { throw new NotImplementedException(); }
        public string color_a_hexadecimal(Color color) { throw new NotImplementedException(); }
        public Color hexadecimal_a_color(string hexadecimal) { throw new NotImplementedException(); }
        public string cifrar_texto_AES(string texto, string salt, string password, string hash, int iteraciones, string iv, int tamano_clave) { throw new NotImplementedException(); }
        public string descifrar_texto_AES(string texto, string salt, string password, string hash, int iteraciones, string iv, int tamano_clave) { throw new NotImplementedException(); }
        public void adaptar_formulario(Form formulario) { throw new NotImplementedException(); }
    }
}
