using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Funciones_Comunes.Clases
{
    public class FuncionesComunes
    {
        #region Variables globales de la sesión
        //Usuario que inició sesión (los asigna la ventana de acceso)
        public static string Codigo_usuario;
        public static string Nombre_usuario;

        //Temporizador del segundo método de inactividad (Menu_Principal)
        public static Timer Tiempo_inactividad = new Timer();
        #endregion

        #region Conexión a la base de datos
        //Cadena de conexión "TorveVan" del archivo de configuración (App.config)
        private string cadena_conexion = ConfigurationManager.ConnectionStrings["TorveVan"].ConnectionString;

        public SqlConnection sql_conexion;

        public FuncionesComunes()
        {
            sql_conexion = new SqlConnection(cadena_conexion);
        }

        //Abrir la conexión (si no está abierta)
        public void abrir_conexion()
        {
            if (sql_conexion.State != ConnectionState.Open)
                sql_conexion.Open();
        }

        //Cerrar la conexión
        public void cerrar_conexion()
        {
            sql_conexion.Close();
        }

        //Ejecuta la sentencia SQL con su propia conexión y devuelve sus filas.
        //Los errores (SqlException) llegan a quien llama.
        public DataSet ejecutar_sql(string comando)
        {
            DataSet ds = new DataSet();

            using (SqlConnection conexion = new SqlConnection(cadena_conexion))
            using (SqlDataAdapter adaptador = new SqlDataAdapter(comando, conexion))
            {
                adaptador.Fill(ds);
            }

            return ds;
        }

        //Devuelve el valor como literal SQL entre comillas simples (las comillas internas se duplican)
        public string comillas_simples(string valor)
        {
            return "'" + valor.Replace("'", "''") + "'";
        }
        #endregion

        #region Colores
        //Color a texto hexadecimal AARRGGBB (con el canal alfa: Transparent = 00FFFFFF, White = FFFFFFFF)
        public string color_a_hexadecimal(Color color)
        {
            return color.ToArgb().ToString("X8");
        }

        //Texto hexadecimal AARRGGBB a color
        public Color hexadecimal_a_color(string hexadecimal)
        {
            return Color.FromArgb(int.Parse(hexadecimal, NumberStyles.HexNumber));
        }
        #endregion

        #region Cifrado AES
        //Cifra el texto con AES (CBC). La clave se deriva de password, salt, hash e iteraciones;
        //el vector de inicialización son los 16 caracteres de iv. Devuelve el resultado en Base64.
        public string cifrar_texto_AES(string texto, string salt, string password, string hash, int iteraciones, string iv, int tamano_clave)
        {
            byte[] iv_bytes = Encoding.ASCII.GetBytes(iv);
            byte[] salt_bytes = Encoding.ASCII.GetBytes(salt);
            byte[] texto_bytes = Encoding.UTF8.GetBytes(texto);

            PasswordDeriveBytes clave_derivada = new PasswordDeriveBytes(password, salt_bytes, hash, iteraciones);
            byte[] clave_bytes = clave_derivada.GetBytes(tamano_clave / 8);

            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.Mode = CipherMode.CBC;

                using (ICryptoTransform cifrador = aes.CreateEncryptor(clave_bytes, iv_bytes))
                using (MemoryStream memoria = new MemoryStream())
                {
                    using (CryptoStream cripto = new CryptoStream(memoria, cifrador, CryptoStreamMode.Write))
                    {
                        cripto.Write(texto_bytes, 0, texto_bytes.Length);
                        cripto.FlushFinalBlock();
                    }

                    return Convert.ToBase64String(memoria.ToArray());
                }
            }
        }

        //Descifra un texto cifrado por cifrar_texto_AES con los mismos argumentos
        public string descifrar_texto_AES(string texto, string salt, string password, string hash, int iteraciones, string iv, int tamano_clave)
        {
            byte[] iv_bytes = Encoding.ASCII.GetBytes(iv);
            byte[] salt_bytes = Encoding.ASCII.GetBytes(salt);
            byte[] cifrado_bytes = Convert.FromBase64String(texto);

            PasswordDeriveBytes clave_derivada = new PasswordDeriveBytes(password, salt_bytes, hash, iteraciones);
            byte[] clave_bytes = clave_derivada.GetBytes(tamano_clave / 8);

            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.Mode = CipherMode.CBC;

                using (ICryptoTransform descifrador = aes.CreateDecryptor(clave_bytes, iv_bytes))
                using (MemoryStream memoria = new MemoryStream(cifrado_bytes))
                using (CryptoStream cripto = new CryptoStream(memoria, descifrador, CryptoStreamMode.Read))
                using (StreamReader lector = new StreamReader(cripto, Encoding.UTF8))
                {
                    return lector.ReadToEnd();
                }
            }
        }
        #endregion

        #region Formularios
        //Ajusta el formulario al área de trabajo de la pantalla en que se encuentra
        public void adaptar_formulario(Form formulario)
        {
            Rectangle area_trabajo = Screen.FromControl(formulario).WorkingArea;

            formulario.Location = area_trabajo.Location;
            formulario.Size = area_trabajo.Size;
        }
        #endregion
    }
}
